/*
 * Runs a fast-break move. The task is dropped as soon as the opposing team holds the ball.
 * Otherwise the player keeps moving, and while a teammate has the ball and no one on the team is
 * asking for it, the node periodically recomputes scoring expectations and may request a pass.
 */
using FluentBehaviourTree;
using Common;
using Entity;

using LOG = Common.Debugger.CommonLog;

namespace BattleLogic
{
    public class PlayerFastBreakNode : PlayerBaseUpdateNode
    {
        private int lastCalcAskBall;
        private int calcAskBallInterval;
        private TacAskBall tac;

        public PlayerFastBreakNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            lastCalcAskBall = 0;
            // One frame longer than the maximum defence relation time; used both as the wait after
            // the task's Param3 frame and as the re-check period.
            calcAskBallInterval = Player.MaxDefRelationTimeFrame + 1;
            tac = new TacAskBall(gameInfo, name);
        }

        protected override void SetTaskType()
        {
            taskType = TaskType.PlayerFastBreak;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            var ballOwner = gameInfo.Ball.Owner;
            if (ballOwner != null && ballOwner.OwnerTeam != player.OwnerTeam)
            {
                player.ClearTask();
                return BehaviourTreeStatus.Success;
            }

            TaskMoveTo.Do(player);

            if (ballOwner != null && !ballOwner.IsSamePlayer(player) && player.OwnerTeam.AskBallPlayer == null)
            {
                var gtCur = player.GetCurTask();
                var delayFrame = gtCur.Param3;
                // Both the task's Param3 frame and the last check must lie at least the interval
                // in the past, which throttles the forced scoring recalculation for both players.
                if (gameInfo.IsFramePassed(delayFrame, calcAskBallInterval) &&
                    gameInfo.IsFramePassed(lastCalcAskBall, calcAskBallInterval))
                {
                    lastCalcAskBall = gameInfo.GameFrame;

                    player.ForceCalcScoringExpect(gameInfo, true);
                    ballOwner.ForceCalcScoringExpect(gameInfo, true);

                    if (tac.IsAskBall(player, ballOwner))
                    {
                        tac.Do(player, EPassBallType.Default);
                    }
                }
            }

            return BehaviourTreeStatus.Success;
        }
    }
}
