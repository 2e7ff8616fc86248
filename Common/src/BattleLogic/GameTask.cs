/*
 * Holds one player-or-ball task as mutable fields and turns distances and durations into frame
 * counts for it. Callers set StartPos and TargetPos, then call a Calc method. Each Calc method
 * returns a frame count of at least 1 and sets or resets the private realTarget that RealTarget
 * exposes. CalcRealTargetTryMyBest delegates to CalcRealTargetBySpeedMaxSeconds, which calls
 * CalcRealTargetByTimeSpeed when the move cannot finish in time. Clear resets the task for reuse,
 * and the clone methods copy it with AdvancedFrame reset.
 */
using Common;

namespace BattleLogic
{
    /// <summary>
    /// 球员与球的任务。ProcessFrame从1起每帧加一，FinishFrame每帧减一，为1时是最后一帧；
    /// FinishFrame为0的是待选择的状态任务，int.MaxValue为不结束
    /// </summary>
    public class GameTask
    {
        public TaskType TaskType;
        public Position StartPos = Position.Empty;
        public Player TargetPlayer;
        public Player SecondPlayer;
        public int DelayStart;
        public int FinishFrame;
        public int ProcessFrame;
        public int Param1;
        public int Param2;
        public int Param3;
        public int Param4;
        public Fix64 DeltaX;
        public Fix64 DeltaY;
        public bool FinishToTarget;
        public bool Success;
        public int SpeedLevel;
        public bool IsAutoFinish = true;
        public TaskType NextTask;
        public Position RecordPos = Position.Empty;
        public string Source;
        public Position TargetPos = Position.Empty;
        /// <summary>
        /// Null means the move reaches its full target, so RealTarget falls back to TargetPos.
        /// </summary>
        private Position realTarget;
        private ETaskSource taskSource;
        /// <summary>
        /// 最后推进的逻辑帧（一帧只推进一次）
        /// </summary>
        internal int AdvancedFrame = -1;
        /// <summary>
        /// 是否已开始执行过
        /// </summary>
        internal bool IsStarted;

        public GameTask(string source) : this(source, ETaskSource.Unkown)
        {
        }

        public GameTask(string source, ETaskSource taskSource)
        {
            Source = source;
            this.taskSource = taskSource;
        }

        /// <summary>
        /// 实际到达的目标（按时间截短的移动），未计算时为TargetPos
        /// </summary>
        public Position RealTarget
        {
            get { return realTarget ?? TargetPos; }
        }

        public ETaskSource TaskSource
        {
            get { return taskSource; }
        }

        /// <summary>
        /// 清空任务，球员随即重新选择
        /// </summary>
        public void Clear()
        {
            TaskType = TaskType.Unkown;
            StartPos = TargetPos = RecordPos = Position.Empty;
            realTarget = null;
            TargetPlayer = SecondPlayer = null;
            // DeltaX, DeltaY, the flags, SpeedLevel, Source and AdvancedFrame keep their values
            // through Clear.
            DelayStart = FinishFrame = ProcessFrame = Param1 = Param2 = Param3 = Param4 = 0;
            NextTask = TaskType.Unkown;
        }

        private int DistanceInCM()
        {
            return StartPos.DistanceActualLength(TargetPos);
        }

        /// <summary>
        /// 以speed（厘米/秒）从StartPos到TargetPos需要的帧数（至少1帧）
        /// </summary>
        public int CalcTimeBySpeed(int speed)
        {
            // A move timed only by speed always reaches TargetPos, so any earlier truncated target
            // is dropped.
            realTarget = null;
            if (speed <= 0)
            {
                return 1;
            }
            // This is ceiling division. With a frame rate of 30, 250 cm at speed 600 gives (7500 +
            // 599) / 600 = 13 frames instead of 12.5.
            int frame = (DistanceInCM() * StartUpFrameRate + speed - 1) / speed;
            return frame < 1 ? 1 : frame;
        }

        /// <summary>
        /// 以speed（像素/秒）移动seconds秒，目标够不到时截在途中；返回帧数
        /// </summary>
        public int CalcRealTargetByTimeSpeed(Fix64 seconds, int speed)
        {
            realTarget = Formula.GetTargetPos(speed, seconds, StartPos, TargetPos);
            return CalcFrameByTime(seconds);
        }

        /// <summary>
        /// 以speed（像素/秒）移动，最多maxSeconds秒：够得到时按实际用时，否则截在途中
        /// </summary>
        public int CalcRealTargetBySpeedMaxSeconds(ref int speed, Fix64 maxSeconds)
        {
            if (speed <= 0)
            {
                // The clamp to 1 is written back through ref, so the caller sees the adjusted
                // speed.
                speed = 1;
            }
            int dis = StartPos.Distance(TargetPos);
            // For example, a distance of 300 at speed 200 needs 1.5 seconds. With maxSeconds of 1
            // the move is cut short in CalcRealTargetByTimeSpeed; otherwise realTarget is cleared
            // and the frames for 1.5 seconds are returned.
            Fix64 need = (Fix64)dis / speed;
            if (need > maxSeconds)
            {
                return CalcRealTargetByTimeSpeed(maxSeconds, speed);
            }
            realTarget = null;
            return CalcFrameByTime(need);
        }

        /// <summary>
        /// 尽力在seconds秒内到达：够不到时截在途中
        /// </summary>
        public int CalcRealTargetTryMyBest(int speed, Fix64 seconds)
        {
            // Speed is passed as a local copy, so the clamp to 1 never reaches this method's
            // caller.
            return CalcRealTargetBySpeedMaxSeconds(ref speed, seconds);
        }

        public int CalcFrameByTime(Fix64 seconds)
        {
            int frame = TimeFrameConverter.GetFrameFixToInt(seconds);
            // Zero or sub-frame durations still take one frame.
            return frame < 1 ? 1 : frame;
        }

        private const int StartUpFrameRate = TalveNia.Framework.StartUpConstValue.FrameRate;

        public GameTask CloneTask()
        {
            // MemberwiseClone is shallow, so the Position, Player and realTarget references are
            // shared with the original.
            GameTask task = (GameTask)MemberwiseClone();
            // The copy counts as not yet advanced, so it can be advanced in the current frame.
            task.AdvancedFrame = -1;
            return task;
        }

        public GameTask Clone()
        {
            GameTask task = CloneTask();
            // The three public positions get their own copies, so changing them does not affect
            // the original task.
            task.StartPos = StartPos.Clone();
            task.TargetPos = TargetPos.Clone();
            task.RecordPos = RecordPos.Clone();
            return task;
        }
    }
}
