/*
 * Moves a bouncing ball along its task each tick. Only on the tick where FinishFrame is 1 does it
 * ask TacBallOnTheFloor whether the ball is out of bounds, and if so it passes task Param1 as the
 * loose-ball source.
 */
using FluentBehaviourTree;


using Common.TELDEZA;
namespace BattleLogic
{
    public class BallOnTheFloorBounce : BallBaseUpdateNode
    {
        private TacBallOnTheFloor tac;

        public BallOnTheFloorBounce(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            this.tac = new TacBallOnTheFloor(this.gameInfo, this.name);
        }

        protected override void SetTaskType()
        {
            this.taskType = TaskType.BallOnTheFloorBounce;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            TaskMoveTo.Do(this.ball);

            if (this.ball.GetCurTask().FinishFrame == 1 && this.tac.IsOutOfBound())
            {
                this.tac.OutOfBound((EBallOnTheFloorSourceType)this.ball.GetCurTask().Param1);
            }

            return BehaviourTreeStatus.Success;
        }
    }
}
