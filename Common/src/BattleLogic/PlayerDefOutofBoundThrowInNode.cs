/*
 * Takes charge of a player during a throw-in. It enters only while this player's current task is
 * PlayerToThrowIn, and then hands control to the PlayerDefOutOfBoundThrowInChoice selector.
 */
using FluentBehaviourTree;
using UnityEngine;

namespace BattleLogic
{

    public class PlayerDefOutofBoundThrowInNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerDefOutofBoundThrowInNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (player.IsInTask(TaskType.PlayerToThrowIn))
            {
                return true;
            }
            return false;
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerDefOutOfBoundThrowInChoice("界外球防守", gameInfo);
        }
    }
}
