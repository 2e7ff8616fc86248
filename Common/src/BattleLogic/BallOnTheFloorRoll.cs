/*
 * Moves a rolling ball along its task each tick. Unlike the bounce node, it checks for out of
 * bounds on every tick rather than only at FinishFrame 1, and hands task Param1 to
 * TacBallOnTheFloor as the loose-ball source.
 */
using FluentBehaviourTree;


using Common.TELDEZA;
namespace BattleLogic
{
    /// <summary>
    /// 滚动
    /// </summary>
    public class BallOnTheFloorRoll : BallBaseUpdateNode
    {
        private TacBallOnTheFloor tac;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="gameInfo"></param>
        public BallOnTheFloorRoll(string name, GameInfo gameInfo)
            : base(name, gameInfo)
        {
            this.tac = new TacBallOnTheFloor(this.gameInfo, this.name);
        }

        protected override void SetTaskType()
        {
            this.taskType = TaskType.BallOnTheFloorRoll;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            TaskMoveTo.Do(this.ball);
            if (this.tac.IsOutOfBound())
            {
                this.tac.OutOfBound((EBallOnTheFloorSourceType)this.ball.GetCurTask().Param1);

            }
            return BehaviourTreeStatus.Success;
        }
    }
}
