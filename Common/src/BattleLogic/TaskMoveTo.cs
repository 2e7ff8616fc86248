/*
 * Moves a court object in a straight line over frames and builds move tasks for players. Do
 * advances the current task at most once per game frame. It interpolates from StartPos toward
 * RealTarget by frames done over frames done plus frames left. The factories fill a GameTask with
 * a start, a target, a speed level and a FinishFrame taken from the task's own calculation
 * methods.
 */
using Common;

namespace BattleLogic
{
    /// <summary>
    /// 沿当前任务从StartPos向RealTarget匀速移动，FinishFrame为1时到达
    /// </summary>
    public static class TaskMoveTo
    {
        /// <summary>
        /// 推进一帧（同一帧内只推进一次）
        /// </summary>
        public static void Do(CourtObject obj)
        {
            int frame = obj.Game.Frame;
            GameTask task = obj.GetCurTask();
            // AdvancedFrame stops a second call in the same frame from moving the object twice. A
            // pending DelayStart also holds it still.
            if (task == null || task.AdvancedFrame == frame || task.DelayStart > 0)
            {
                return;
            }
            task.AdvancedFrame = frame;
            task.ProcessFrame++;
            // StartPos is captured on the first advanced frame when the task did not set it.
            if (task.StartPos == Position.Empty)
            {
                task.StartPos = obj.Pos.Clone();
            }
            Position target = task.RealTarget;
            // With no target, or with a FinishFrame of zero, a negative value or int.MaxValue, the
            // frame is counted but the object does not move.
            if (target == Position.Empty || task.FinishFrame <= 0 || task.FinishFrame == int.MaxValue)
            {
                return;
            }
            // With ProcessFrame 1 and FinishFrame 3, the object sits one third of the way.
            // Whenever FinishFrame is 1, p equals total and the object lands exactly on the
            // target. Long arithmetic keeps delta times p from overflowing before the truncating
            // division.
            long total = task.ProcessFrame + task.FinishFrame - 1;
            long p = task.ProcessFrame;
            obj.Pos = new Position(task.StartPos.X + (int)((target.X - task.StartPos.X) * p / total), task.StartPos.Y + (int)((target.Y - task.StartPos.Y) * p / total));
        }

        public static GameTask GetMoveTaskBase(string source, GameInfo gameInfo, Player player, Position target, Fix64 seconds, TaskType type)
        {
            GameTask task = new GameTask(source);
            task.TaskType = type;
            task.StartPos = player.Pos.Clone();
            task.TargetPos = target.Clone();
            // The base always rolls a normal speed level, and the variants below may overwrite
            // both it and FinishFrame.
            task.SpeedLevel = SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
            task.FinishFrame = task.CalcFrameByTime(seconds);
            return task;
        }

        /// <summary>
        /// 正常速度，最多seconds秒
        /// </summary>
        public static GameTask GetMoveTaskCalcRealTargetBySpeedMaxSecondsNormal(string source, GameInfo gameInfo, Player player, Position target, Fix64 seconds, TaskType type)
        {
            GameTask task = GetMoveTaskBase(source, gameInfo, player, target, seconds, type);
            int speed = player.GetSpeedInPixelByLevel(task.SpeedLevel);
            task.FinishFrame = task.CalcRealTargetBySpeedMaxSeconds(ref speed, seconds);
            return task;
        }

        /// <summary>
        /// 正常速度移动seconds秒（够不到时截在途中）
        /// </summary>
        public static GameTask GetMoveTaskCalcRealTargetByTimeSpeedNormal(string source, GameInfo gameInfo, Player player, Position target, Fix64 seconds, TaskType type)
        {
            GameTask task = GetMoveTaskBase(source, gameInfo, player, target, seconds, type);
            task.FinishFrame = task.CalcRealTargetByTimeSpeed(seconds, player.GetSpeedInPixelByLevel(task.SpeedLevel));
            return task;
        }

        /// <summary>
        /// 加速跑，尽力在seconds秒内到达
        /// </summary>
        public static GameTask GetMoveTaskCalcRealTargetTryMyBest(string source, GameInfo gameInfo, Player player, Position target, Fix64 seconds, TaskType type)
        {
            GameTask task = GetMoveTaskBase(source, gameInfo, player, target, seconds, type);
            // A second random speed draw replaces the normal level with an accelerated one before
            // the finish frame is computed.
            task.SpeedLevel = SpeedManager.Instance.GetSpeedAccelerate(player, gameInfo.RandomSpeed());
            task.FinishFrame = task.CalcRealTargetTryMyBest(player.GetSpeedInPixelByLevel(task.SpeedLevel), seconds);
            return task;
        }
    }
}
