/*
 * Runs a court object's task schedule: one current task plus a first-in, first-out queue of
 * following ones. Update, called once per frame, waits out DelayStart, moves the object and counts
 * FinishFrame down. When a task completes, it calls OnTaskFinish and then moves to the queue head,
 * to the finished task's NextTask state, or to an empty task. The Set*Task methods reshape the
 * queue, and Start marks each task that becomes current.
 */
using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 场上物体（球员、球）：当前任务与后续任务队列
    /// </summary>
    public class CourtObject
    {
        public Position Pos = new Position(0, 0);
        /// <summary>
        /// 所在的比赛
        /// </summary>
        internal GameInfo Game;
        /// <summary>
        /// Clearing replaces this with a fresh empty GameTask rather than null.
        /// </summary>
        protected GameTask curTask = new GameTask(string.Empty);
        private List<GameTask> nextTask = new List<GameTask>();
        private GameTask lastDoTask;

        public List<GameTask> NextTask
        {
            get { return nextTask; }
        }

        /// <summary>
        /// 最近一次开始执行的任务
        /// </summary>
        public GameTask LastDoTask
        {
            get { return lastDoTask; }
        }

        public GameTask GetCurTask()
        {
            return curTask;
        }

        /// <summary>
        /// 推进一帧：倒数FinishFrame，结束时换下一个任务。返回任务是否在本帧结束
        /// </summary>
        public bool Update(GameInfo gameInfo)
        {
            GameTask task = curTask;
            if (task.DelayStart > 0)
            {
                task.DelayStart--;
                return false;
            }
            // A FinishFrame of 0 marks a task waiting to be chosen again, and int.MaxValue marks
            // one held indefinitely. Neither moves nor counts down.
            if (task.FinishFrame <= 0 || task.FinishFrame == int.MaxValue)
            {
                return false;
            }
            // Example: a task with FinishFrame 3 moves on three calls and finishes on the third.
            // If the move replaced curTask, the old task's end is not processed.
            TaskMoveTo.Do(this);
            task.FinishFrame--;
            if (task.FinishFrame > 0 || curTask != task)
            {
                return false;
            }
            OnTaskFinish(gameInfo, task);
            // OnTaskFinish may set a new task itself; the schedule advances only if it did not.
            if (curTask == task)
            {
                NextTaskOrState(task);
            }
            return true;
        }

        /// <summary>
        /// 任务结束时的处理（子类可扩展）
        /// </summary>
        protected virtual void OnTaskFinish(GameInfo gameInfo, GameTask task)
        {
        }

        private void NextTaskOrState(GameTask finished)
        {
            if (nextTask.Count > 0)
            {
                SetHeadFromQueue();
            }
            else if (finished.NextTask != TaskType.Unkown)
            {
                // The follow-on state keeps the finished task's Source and RecordPos. The queue is
                // already empty at this point.
                GameTask state = new GameTask(finished.Source);
                state.TaskType = finished.NextTask;
                state.RecordPos = finished.RecordPos;
                SetCurrentTask(state, false);
            }
            else
            {
                curTask = new GameTask(string.Empty);
            }
        }

        private void SetHeadFromQueue()
        {
            GameTask task = nextTask[0];
            nextTask.RemoveAt(0);
            // A task that had already started and comes back with one or two frames left gets
            // FinishFrame 0. Update then leaves it alone, and IsFreeMethod reports the object free
            // for a new choice.
            if (task.FinishFrame <= 2 && task.IsStarted)
            {
                //排回队列等待的任务（只剩一两帧）回来时重新选择
                task.FinishFrame = 0;
            }
            Start(task);
        }

        private void Start(GameTask task)
        {
            // Resets the per-run counters every time a task becomes current, including when a
            // queued task resumes.
            task.ProcessFrame = 0;
            task.AdvancedFrame = -1;
            task.IsStarted = true;
            curTask = task;
            lastDoTask = task;
        }

        /// <summary>
        /// 没有任务，或是待选择的状态任务
        /// </summary>
        public bool IsFreeMethod()
        {
            return curTask.TaskType == TaskType.Unkown || curTask.FinishFrame == 0;
        }

        public void SetFree()
        {
            ClearTask();
        }

        public void ClearTask()
        {
            curTask = new GameTask(string.Empty);
            nextTask.Clear();
        }

        public bool IsInTask(TaskType type)
        {
            return curTask.TaskType == type;
        }

        public bool IsNextTask(TaskType type)
        {
            return nextTask.Count > 0 && nextTask[0].TaskType == type;
        }

        /// <summary>
        /// 强制任务（不可被选择打断）
        /// </summary>
        public bool IsInForceTask()
        {
            // && binds tighter than ||, so a forced task is either ForceMoveTo, or Standby
            // carrying ForceFlag.
            return (curTask.TaskType == TaskType.PlayerForceMoveTo || curTask.Param4 == TacStandby.ForceFlag && curTask.TaskType == TaskType.PlayerStandby);
        }

        public bool IsNextTaskContain(TaskType type)
        {
            return nextTask.Exists(t => t.TaskType == type);
        }

        /// <summary>
        /// 设为当前任务；isClearNext为true时清空后续任务
        /// </summary>
        public void SetCurrentTask(GameTask task, bool isClearNext = true)
        {
            if (isClearNext)
            {
                nextTask.Clear();
            }
            Start(task);
        }

        /// <summary>
        /// 排在所有任务之后（没有当前任务时立即开始）
        /// </summary>
        public void SetTailTask(GameTask task)
        {
            // Only an Unkown type counts as empty. A task waiting with FinishFrame 0 still has the
            // new task queued behind it.
            if (curTask.TaskType == TaskType.Unkown)
            {
                Start(task);
            }
            else
            {
                nextTask.Add(task);
            }
        }

        /// <summary>
        /// 插到最前：立即开始，当前任务排到后面
        /// </summary>
        public void SetHeadTask(GameTask task)
        {
            if (curTask.TaskType != TaskType.Unkown)
            {
                // The displaced task resumes when the new one ends, subject to the short-remainder
                // rule in SetHeadFromQueue.
                nextTask.Insert(0, curTask);
            }
            Start(task);
        }

        public void ClearFirstTask()
        {
            if (nextTask.Count > 0)
            {
                SetHeadFromQueue();
            }
            else
            {
                ClearTask();
            }
        }
    }
}
