/*
 * Carries out a jump toward a shooter to disturb the shot. On the task's first processed frame the
 * disturb window opens for Param1 frames and the cooldown is reset. When the finish frame reads 1,
 * the window closes and a cooldown of Param2 frames starts. Param3 then picks either a forced
 * follow-on move along the jump line (value 1) or a forced standby for Param2 frames.
 */
using Common;
using FluentBehaviourTree;
using LOG = Common.Debugger.CommonLog;

namespace BattleLogic
{
    public class PlayerJumpDisturb : PlayerBaseUpdateNode
    {
        private TacStandby TacStandBy;

        public PlayerJumpDisturb(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            TacStandBy = new TacStandby(gameInfo, name);
        }

        protected override void SetTaskType()
        {
            taskType = TaskType.PlayerJumpDisturb;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            TaskMoveTo.Do(player);

            var gtCur = player.GetCurTask();
            if (gtCur.ProcessFrame == 1)
            {
                var frame = gtCur.Param1;
                player.DefShotPercentFrame = gameInfo.Frame + frame;
                player.DefShotCD = 0;
            }

            if (gtCur.FinishFrame == 1)
            {
                player.DefShotPercentFrame = 0;
                player.DefShotCD = gameInfo.Frame + gtCur.Param2;

                if (gtCur.Param3 == 1)
                {
                    DoNextMove(gtCur);
                }
                else
                {
                    TacStandBy.DoForceStandby(player, TimeFrameConverter.ConvertFrameToSecondInF64(gtCur.Param2));
                }
            }

            return BehaviourTreeStatus.Success;
        }

        private void DoNextMove(GameTask gtCur)
        {
            var speedLevel = SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
            var speed = player.GetSpeedInPixelByLevel(speedLevel);
            var time = TimeFrameConverter.ConvertFrameToSecondInF64(gtCur.Param2);
            // Distance covered at normal speed over Param2 frames. For example, 100 pixels per
            // second for 0.5 s gives 50 pixels before conversion to actual length.
            var dis = Position.ToActualLength((int) (speed * time));
            var targetPos = GetMoveTarget(gtCur, dis);
            var gt = TaskMoveTo.GetMoveTaskBase(name, gameInfo, player, targetPos, time, TaskType.PlayerMoveTo);
            // The move is built as a plain move task, given a real finish frame and speed level,
            // and then retyped as a forced move before it replaces the current task.
            gt.FinishFrame = gt.CalcRealTargetByTimeSpeed(time, speed);
            gt.SpeedLevel = speedLevel;
            gt.TaskType = TaskType.PlayerForceMoveTo;
            player.SetCurrentTask(gt, true);
        }

        private Position GetMoveTarget(GameTask gtCur, int dis)
        {
            // The extra distance is added to the distance already covered from the task's start
            // position, and the point is taken where a circle of that total radius around the
            // start meets the line through the target and start positions.
            var spindled = gtCur.StartPos.DistanceActualLength(player.Pos);
            var disDest = spindled + dis;
            var posInter = Formula.ClosestIntersection(gtCur.StartPos, disDest, gtCur.TargetPos, gtCur.StartPos, false);

            return posInter;
        }
    }
}
