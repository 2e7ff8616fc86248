/*
 * Sets up a throw-in. The ball's current task names the thrower, who gets a subclass-chosen
 * waiting task that leads into PlayerToThrowIn. The ball is pinned to the thrower's position.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 发球人就位：球到发球人手上，发球人准备片刻后发球
    /// </summary>
    public abstract class ThrowInBaseEvent : BaseGameEventSequenceNode
    {
        /// <summary>
        /// 0.7 seconds rounded to frames; at 30 frames per second that is 21.
        /// </summary>
        private static readonly int ReadyFrame = TimeFrameConverter.GetFrame(0.7);

        public ThrowInBaseEvent(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected abstract TaskType GetPlayerTask();

        protected override BehaviourTreeStatus ProcessEvent(TimeData time)
        {
            GameTask ballTask = gameInfo.Ball.GetCurTask();
            Player thrower = ballTask != null ? ballTask.TargetPlayer : null;
            // Fails when the ball has no task or its task names no player.
            if (thrower == null)
            {
                return BehaviourTreeStatus.Failure;
            }
            GameTask task = new GameTask(name);
            task.TaskType = GetPlayerTask();
            task.FinishFrame = ReadyFrame;
            task.NextTask = TaskType.PlayerToThrowIn;
            thrower.SetCurrentTask(task, true);
            GameTask hold = new GameTask(name);
            hold.TaskType = TaskType.BallLocation;
            hold.TargetPos = thrower.Pos.Clone();
            hold.TargetPlayer = thrower;
            // int.MaxValue gives the hold no finite end, and TaskMoveTo.Do treats that value as
            // not moving.
            hold.FinishFrame = int.MaxValue;
            gameInfo.Ball.SetCurrentTask(hold, true);
            return BehaviourTreeStatus.Success;
        }
    }
}
