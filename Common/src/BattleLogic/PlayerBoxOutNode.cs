/*
 * Runs a box-out task during a rebound. Until the task has a start position, the player only
 * stands by. After that, at most once per Interval frames and while a target shooter is set, the
 * box-out spot is recomputed from the shooter's attack field and the move is retimed to end with
 * the ball's current task. Between recomputes the player moves only while farther than MoveMinDis
 * from the target.
 */
using Common;
using Common.TELDEZA;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerBoxOutNode : PlayerBaseUpdateNode
    {
        private TacStandby tac;
        private TacRebound TacRebound;
        private int LastCalcPosFrame;
        /// <summary>
        /// Recompute period: two tenths of a second converted to frames.
        /// </summary>
        private int Interval = TimeFrameConverter.GetFrameFixToInt(Common.Fix64.Two / Common.Fix64.Ten);
        private int MoveMinDis;

        public PlayerBoxOutNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tac = new TacStandby(gameInfo, name);
            TacRebound = new TacRebound(gameInfo, name);
            // One tenth of the PlayerArea parameter; when the player is this close to the target
            // or closer, no move is issued between recomputes.
            MoveMinDis = ParameterManager.Instance.GetValue(ParameterEnum.PlayerArea) / 10;
        }

        protected override void SetTaskType()
        {
            taskType = TaskType.PlayerBoxOut;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            var gtCur = player.GetCurTask();
            // StartPos is assigned only in the recompute branch below, so a task without one gets
            // a standby for the maximum defensive relation time.
            if (gtCur.StartPos == Position.Empty)
            {
                tac.Do(player, (int) TimeFrameConverter.GetFrame(Player.MaxDefRelationTime));
            }
            else if (gameInfo.IsFramePassed(LastCalcPosFrame, Interval) && gtCur.TargetPlayer != null)
            {
                LastCalcPosFrame = gameInfo.GameFrame;

                var shotPlayer = gtCur.TargetPlayer;
                var pos = TacRebound.GetBoxOutPostion(shotPlayer.OwnerTeam.AttackField, player, shotPlayer);
                if (pos != Position.Empty)
                {
                    gtCur.TargetPos = pos;
                    gtCur.FinishFrame = gameInfo.Ball.GetCurTask().FinishFrame;
                    gtCur.StartPos = player.Pos;
                    gtCur.ProcessFrame = 0;

                    // The ball task's finish frame becomes a time in seconds, and with the speed
                    // for the task's level that time is turned into the real finish frame of the
                    // move.
                    var timeSecond = TimeFrameConverter.ConvertFrameToSecondInF64(gtCur.FinishFrame);
                    var speed = player.GetSpeedInPixelByLevel(gtCur.SpeedLevel);
                    gtCur.FinishFrame = gtCur.CalcRealTargetByTimeSpeed(timeSecond, speed);
                }

                TaskMoveTo.Do(player);
            }
            else
            {
                var dis = player.Pos.DistanceActualLength(player.GetCurTask().TargetPos);
                if (dis > MoveMinDis)
                {
                    TaskMoveTo.Do(player);
                }
            }

            return BehaviourTreeStatus.Success;
        }
    }
}
