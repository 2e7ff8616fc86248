/*
 * Moves a passed ball each frame and settles the pass on the tick when its task's FinishFrame is
 * 1. A steal flagged in Param3 raises a Steal event, and a successful catch hands the ball over
 * through TacPassBall. Otherwise the receiver is charged a turnover and the ball goes loose.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 传球飞行：到达时被抢断、接住，或接球失误成为地板球
    /// </summary>
    public class BallPassBallNode : BallBaseUpdateNode
    {
        private TacPassBall tacPassBall;

        public BallPassBallNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacPassBall = new TacPassBall(this.gameInfo, this.name);
        }

        protected override void SetTaskType()
        {
            taskType = TaskType.BallPassBall;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            TaskMoveTo.Do(ball);
            GameTask task = ball.GetCurTask();
            // Any other frame count means the ball is still in flight, so the tick ends with
            // Success and nothing else is checked.
            if (task.FinishFrame != 1)
            {
                return BehaviourTreeStatus.Success;
            }
            Player receiver = task.TargetPlayer;
            Player passer = task.SecondPlayer;
            if (task.Param3 == 1)
            {
                GameEvent evt = new GameEvent(GameEventType.Steal);
                evt.Param4 = passer;
                evt.Param5 = receiver;
                gameInfo.AddGameEvent(evt);
            }
            else if (tacPassBall.IsGetBall(receiver, passer))
            {
                tacPassBall.GetPassBall(task.Param2, receiver, passer);
            }
            else if (ball.IsInTask(TaskType.BallPassBall))
            {
                // The loose-ball branch runs only if the ball is still in its pass task after the
                // catch test.
                gameInfo.AddPersoanlBoxScore(receiver, BoxScoreType.TOV, 1);
                new TacBallOnTheFloor(gameInfo, name).Loose(EBallOnTheFloorSourceType.PassBall, receiver.OwnerTeam);
            }
            return BehaviourTreeStatus.Success;
        }
    }
}
