// Stand-in for UnityEngine (the engine): coroutines and what they yield, written for this project.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_owner;
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal bool m_done, m_stopped;
        private float m_resumeAt;
        private bool m_endOfFrame;
        private Coroutine m_waitFor;
        private int m_startFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_owner = owner;
            m_stack.Push(routine);
        }

        internal void Wait(object y)
        {
            m_startFrame = Time.frameCount;
            m_endOfFrame = y is WaitForEndOfFrame;
            m_waitFor = y as Coroutine;
            WaitForSeconds w = y as WaitForSeconds;
            m_resumeAt = w != null ? Time.time + w.m_Seconds : 0f;
        }

        internal bool IsReady(bool endOfFrame)
        {
            if (m_endOfFrame) { return endOfFrame; }
            if (endOfFrame) { return false; }
            if (Time.frameCount == m_startFrame) { return false; }
            if (m_waitFor != null) { return m_waitFor.m_done; }
            return Time.time >= m_resumeAt;
        }
    }
}
