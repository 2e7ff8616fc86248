using System;
using System.Collections.Generic;

namespace TalveNia.Framework
{
    /// <summary>
    /// 调度管理器：把其他线程的回调放到主线程下一帧执行
    /// </summary>
    public class ScheduleManager : ITicker
    {
        private readonly object m_lock = new object();
        private List<Action> m_nextFrame = new List<Action>();
        private List<Action> m_running = new List<Action>();
        private readonly List<ScheduleBase> m_schedules = new List<ScheduleBase>();

        /// <summary>
        /// Safe to call from any thread; the action runs on the main thread in the next Tick.
        /// </summary>
        public void ScheduleNextFrame(Action action)
        {
            lock (m_lock)
            {
                m_nextFrame.Add(action);
            }
        }

        /// <summary>
        /// Runs the schedule every frame until it is over; one whose InitFunction answers false is dropped.
        /// </summary>
        public void AddSchedule(ScheduleBase schedule)
        {
            if (schedule.InitFunction())
            {
                m_schedules.Add(schedule);
            }
        }

        public bool Init(Facade facade) { return true; }

        public void Tick()
        {
            lock (m_lock)
            {
                List<Action> swap = m_running;
                m_running = m_nextFrame;
                m_nextFrame = swap;
            }
            for (int i = 0; i < m_running.Count; ++i)
            {
                try
                {
                    m_running[i]();
                }
                catch (Exception e)
                {
                    ConsoleHelper.LogError("<ScheduleManager> " + e);
                }
            }
            m_running.Clear();

            foreach (ScheduleBase schedule in m_schedules.ToArray())
            {
                schedule.Step(UnityEngine.Time.deltaTime);
            }
            m_schedules.RemoveAll(s => s.IsOver);
        }

        /// <summary>
        /// Called on pause: queued actions and schedules are pending work that cannot be rebuilt, so they stay.
        /// </summary>
        public void Clear() { }

        public void Destroy()
        {
            lock (m_lock)
            {
                m_nextFrame.Clear();
            }
            m_schedules.Clear();
        }
    }
}
