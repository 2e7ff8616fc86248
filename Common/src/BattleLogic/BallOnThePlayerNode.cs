/*
 * Keeps the ball attached to the player named by its task: it transfers ownership when the owner
 * differs, then places the ball at that player's position every tick.
 */
using FluentBehaviourTree;


using Common.TELDEZA;
using BattleLogic.Manager;
using Entity.BattleLogic;

namespace BattleLogic
{
    public class BallOnThePlayerNode : BallBaseUpdateNode
    {

        public BallOnThePlayerNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {

        }

        protected override void SetTaskType()
        {
            this.taskType = TaskType.BallOnThePlayer;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            if (this.ball.Owner != this.ball.GetCurTask().TargetPlayer)
            {
                this.gameInfo.SetBallOwner(this.ball.GetCurTask().TargetPlayer);
                // If a timeout is active after the ownership change, the tick ends without
                // repositioning the ball.
                if (this.gameInfo.TimeOutManager.IsTimeOut)
                {
                    return BehaviourTreeStatus.Success;
                }
            }
            TaskLocation.Do(this.ball, this.ball.GetCurTask().TargetPlayer.Pos);

            // Moving FinishFrame from 1 back to 2 keeps this task off the value 1, which the other
            // ball nodes here use as their last-tick trigger.
            if (this.ball.GetCurTask().FinishFrame == 1)
            {
                this.ball.GetCurTask().FinishFrame = 2;
            }

            return BehaviourTreeStatus.Success;
        }
    }
}
