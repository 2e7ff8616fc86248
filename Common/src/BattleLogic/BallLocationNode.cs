/*
 * Places the ball straight onto its current task's RealTarget in a single tick, with no travel
 * over frames, and always reports Success.
 */
using FluentBehaviourTree;


namespace BattleLogic
{
    public class BallLocationNode : BallBaseUpdateNode
    {
        public BallLocationNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {

        }

        protected override void SetTaskType()
        {
            this.taskType = TaskType.BallLocation;
        }

        /// <summary>
        /// 直接定位
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        protected override BehaviourTreeStatus Process(TimeData time)
        {
            this.ball.Pos = this.ball.GetCurTask().RealTarget;
            return BehaviourTreeStatus.Success;
        }
    }
}
