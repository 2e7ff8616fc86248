/*
 * Behaviour-tree node for BallMoveTo tasks: each tick it hands the ball to TaskMoveTo.Do and
 * reports Success, with no completion check of its own.
 */
using FluentBehaviourTree;


namespace BattleLogic
{
    /// <summary>
    /// 球移动
    /// </summary>
    public class BallMoveToNode : BallBaseUpdateNode
    {

        public BallMoveToNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override void SetTaskType()
        {
            this.taskType = TaskType.BallMoveTo;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            TaskMoveTo.Do(this.ball);
            return BehaviourTreeStatus.Success;
        }
    }
}
