/*
 * Takes charge of an attacking player who is either getting ready for an out-of-bounds throw-in or
 * already heading out to throw in. It leaves the choice of child selector to the base sequence
 * class.
 */
using FluentBehaviourTree;
using UnityEngine;

namespace BattleLogic
{
    public class PlayerAtkOutOfBoundNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerAtkOutOfBoundNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (player.IsInTask(TaskType.PlayerReadyToOutOfBoundThrowIn)
                || player.IsInTask(TaskType.PlayerToThrowIn))
            {
                return true;
            }

            return false;
        }
    }
}
