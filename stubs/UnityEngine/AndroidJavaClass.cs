// Stand-in for UnityEngine.AndroidJavaClass (Unity's bridge to Java) together with the Java plugins it
// reaches (AnySDK's com.unity3d.player.UnityPlayerWithAnySDK). No Java runs: each call is recorded as
// "class.method(args)" in Calls, and a call that returns a value answers from Answers by method name,
// default(T) when absent (so sign-in answers not signed in and payment unpaid unless a test sets it).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaClass : IDisposable
    {
        public static readonly List<string> Calls = new List<string>();
        public static readonly Dictionary<string, object> Answers = new Dictionary<string, object>();

        private readonly string m_className;

        public AndroidJavaClass(string className) { m_className = className; }

        public void CallStatic(string methodName, params object[] args) { Record(methodName, args); }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            Record(methodName, args);
            object answer;
            return Answers.TryGetValue(methodName, out answer) ? (T)answer : default(T);
        }

        private void Record(string methodName, object[] args)
        {
            List<string> parts = new List<string>();
            foreach (object a in args)
            {
                parts.Add(a is IEnumerable && !(a is string) ? "[" + string.Join(",", Enumerable.Cast<object>((IEnumerable)a)) + "]" : Convert.ToString(a));
            }
            Calls.Add(m_className + "." + methodName + "(" + string.Join(",", parts) + ")");
        }

        public void Dispose() { }
    }
}
