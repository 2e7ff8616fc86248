/*
 * Base for behaviour-tree leaves that advance one kind of ball task. Subclasses pick taskType in
 * SetTaskType, and Tick runs their Process only while the ball's current task has that type and no
 * start delay is left.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 推进球的某种任务一帧：球不在taskType任务中时返回Failure
    /// </summary>
    public abstract class BallBaseUpdateNode : IBehaviourTreeNode
    {
        protected string name;
        protected GameInfo gameInfo;
        protected BasketBall ball;
        protected TaskType taskType;

        public BallBaseUpdateNode(string name, GameInfo gameInfo)
        {
            this.name = name;
            this.gameInfo = gameInfo;
            ball = gameInfo.Ball;
            // Runs from the base constructor, before any subclass constructor body, so overrides
            // may only assign taskType.
            SetTaskType();
        }

        protected abstract void SetTaskType();

        protected abstract BehaviourTreeStatus Process(TimeData time);

        public BehaviourTreeStatus Tick(TimeData time)
        {
            if (!ball.IsInTask(taskType) || ball.GetCurTask().DelayStart > 0)
            {
                return BehaviourTreeStatus.Failure;
            }
            return Process(time);
        }
    }
}
