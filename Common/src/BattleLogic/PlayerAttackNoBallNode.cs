/*
 * Takes charge of attackers without the ball. It claims any player on the attacking team who is
 * not the current ball owner. PlayerAttackNoBallChoiceNode then picks that player's actual action.
 */
using FluentBehaviourTree;
using UnityEngine;

namespace BattleLogic
{

    public class PlayerAttackNoBallNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerAttackNoBallNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (player.OwnerTeam == gameInfo.AttackTeam && !player.IsSamePlayer(gameInfo.Ball.Owner))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A new selector instance is built on every call.
        /// </summary>
        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            PlayerAttackNoBallChoiceNode ret = new PlayerAttackNoBallChoiceNode("攻方无球人选择", gameInfo);

            return ret;
        }
    }
}
