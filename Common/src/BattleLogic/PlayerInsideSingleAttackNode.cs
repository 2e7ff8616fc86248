/*
 * Takes charge of a player whose current task is PlayerInsideSingleAttack, but only while his team
 * still has a SingleAttacker. The choice of role then goes to PlayerInsideSingleAttackChoice.
 */
using FluentBehaviourTree;
using UnityEngine;

namespace BattleLogic
{

    public class PlayerInsideSingleAttackNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerInsideSingleAttackNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (player.IsInTask(TaskType.PlayerInsideSingleAttack)
                && player.OwnerTeam.SingleAttacker != null)
            {
                return true;
            }

            return false;
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            PlayerInsideSingleAttackChoice ret = new PlayerInsideSingleAttackChoice("内线单打角色", gameInfo);
            return ret;
        }
    }
}
