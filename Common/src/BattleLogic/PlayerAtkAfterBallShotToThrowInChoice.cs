/*
 * Moves the player whose task is PlayerAfterBallShotToThrowIn to the throw-in point held in the
 * ball's current task. How fast they move depends on Param1 of that current task.
 */
using FluentBehaviourTree;
using Common.TELDEZA;
using Common.Manager;

namespace BattleLogic
{
    public class PlayerAtkAfterBallShotToThrowInChoice : PlayerBaseChoiceNode
    {
        public PlayerAtkAfterBallShotToThrowInChoice(string name, GameInfo gameInfo)
            :
            base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (this.player.IsInTask(TaskType.PlayerAfterBallShotToThrowIn))
            {
                return true;
            }
            return false;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            // The target is used as read, with no fallback for an empty position.
            Position throwInPos = gameInfo.Ball.GetCurTask().TargetPos;
                
            GameTask task = new GameTask(name, ETaskSource.Unkown);
            task.TaskType = TaskType.PlayerMoveToThrowIn;
            task.StartPos = player.Pos;
            task.TargetPos = throwInPos;
            // When Param1 is anything but 2, the speed level comes from a random normal speed.
            // When it is 2, a fixed configured throw-in speed is used.
            if (player.GetCurTask().Param1 != 2)
            {
                int speed = gameInfo.RandomSpeed();
                int speedLevel = SpeedManager.Instance.GetSpeedNormal(player, speed);
                task.FinishFrame = task.CalcTimeBySpeed(player.GetSpeedByLevel(speedLevel));
                task.SpeedLevel = speedLevel;
            }
            else
            {
                // This value serves directly as the real speed for timing. It is converted to a
                // level only to fill SpeedLevel, so the duration does not depend on the player's
                // speed table.
                int ballSpeedValue = ParameterManager.Instance.GetValue(ParameterEnum.TechnicalThrowInSpeed);
                int scaledSpeed = player.GetSpeedLevelByRealSpeed(ballSpeedValue);
                task.FinishFrame = task.CalcTimeBySpeed(ballSpeedValue);
                task.SpeedLevel = scaledSpeed;
            }


            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }
    }
}
