/*
 * Lets a player without the ball ask the ball owner for a pass. The node qualifies only when the
 * player is not the owner, stands inside the court, and TacAskBall judges the position suitable.
 * Do then runs the ask with the default pass type and always reports Success.
 */
using FluentBehaviourTree;
using UnityEngine;

namespace BattleLogic
{

    public class PlayerAskBallChoiceNode : PlayerBaseChoiceNode
    {
        TacAskBall tac;

        public PlayerAskBallChoiceNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tac = new TacAskBall(this.gameInfo, this.name);
        }

        protected override bool IsMyCharge(TimeData time)
        {
            Player ballOwner = gameInfo.Ball.Owner;
            if (player.IsSamePlayer(ballOwner))
                return false;//如果球员是持球人，不进入请球

            // A player outside the court never asks for the ball, even if the tactic's position
            // check would pass.
            if (!gameInfo.IsInBounds(player.Pos))
                return false;

            if (tac.IsAskBall(player, ballOwner))//判断是否满足请求位置的条件
            {
                return true;
            }
            return false;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            tac.Do(player, EPassBallType.Default);
            return BehaviourTreeStatus.Success;
        }
    }
}
