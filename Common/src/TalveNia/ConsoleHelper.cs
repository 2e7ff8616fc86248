/*
 * Thin static pass-through that sends log, warning and error text to UnityEngine.Debug at the
 * matching level.
 */
namespace TalveNia
{
    /// <summary>
    /// 日志输出，转到Unity的Debug
    /// </summary>
    public static class ConsoleHelper
    {
        public static void Log(string msg) { UnityEngine.Debug.Log(msg); }

        public static void LogWarning(string msg) { UnityEngine.Debug.LogWarning(msg); }

        public static void LogError(string msg) { UnityEngine.Debug.LogError(msg); }
    }
}
