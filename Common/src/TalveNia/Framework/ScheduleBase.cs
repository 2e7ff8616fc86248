using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 调度任务：延迟DelayTime后开始，每IntervalTime触发一次ActiveFunction，DurationTime后结束
    /// （DurationTime小于0表示不限时）。由ScheduleManager每帧驱动。
    /// </summary>
    public class ScheduleBase
    {
        public GameObject Sender;
        public float DelayTime;
        public float DurationTime = -1f;
        public float IntervalTime;
        public float fDelayTime;
        public float fDurationTime;
        public float fIntervalTime;
        public bool IsOver;

        public void CopyForm(ScheduleBase other)
        {
            Sender = other.Sender;
            Set(other.DelayTime, other.DurationTime, other.IntervalTime);
        }

        public void Set(float delay, float duration, float interval)
        {
            DelayTime = delay;
            DurationTime = duration;
            IntervalTime = interval;
            fDelayTime = 0f;
            fDurationTime = 0f;
            fIntervalTime = 0f;
            IsOver = false;
        }

        /// <summary>
        /// Called when the schedule is added; false drops it.
        /// </summary>
        public virtual bool InitFunction() { return true; }

        /// <summary>
        /// Called every IntervalTime once the delay has passed.
        /// </summary>
        public virtual void ActiveFunction() { }

        /// <summary>
        /// Called every frame once the delay has passed, with the frame's time.
        /// </summary>
        public virtual void UpdateFunction(float deltaTime) { }

        public virtual void TimeOverFunction() { }

        /// <summary>
        /// One frame of the schedule.
        /// </summary>
        public void Step(float deltaTime)
        {
            if (IsOver) { return; }
            if (fDelayTime < DelayTime)
            {
                fDelayTime += deltaTime;
                return;
            }
            fDurationTime += deltaTime;
            UpdateFunction(deltaTime);
            fIntervalTime += deltaTime;
            if (fIntervalTime >= IntervalTime)
            {
                fIntervalTime -= IntervalTime;
                ActiveFunction();
            }
            if (!IsOver && DurationTime >= 0f && fDurationTime >= DurationTime)
            {
                IsOver = true;
                TimeOverFunction();
            }
        }
    }
}
