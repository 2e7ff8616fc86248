/*
 * Collects every player who is neither the ball owner nor the attack team's SingleAttacker and
 * hands them to PlayerInsideSingleAtkNoBallChoice. This node does not check which team the player
 * is on.
 */
using FluentBehaviourTree;
using UnityEngine;

namespace BattleLogic
{
    public class PlayerInsideSingleAtkNoBallNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerInsideSingleAtkNoBallNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            Player ballOwner = gameInfo.Ball.Owner;
            Player singleAtker = gameInfo.AttackTeam.SingleAttacker;
            // The owner check runs first, so the ball owner is excluded even when he is not the
            // single attacker.
            if (player.IsSamePlayer(ballOwner))
                return false;
            else if (!player.IsSamePlayer(singleAtker))
            {
                return true;
            }

            return false;
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            PlayerInsideSingleAtkNoBallChoice ret = new PlayerInsideSingleAtkNoBallChoice("内线单打无球人", gameInfo);

            return ret;
        }
    }
}
