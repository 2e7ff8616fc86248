// Stand-in for UnityEngine (the engine): Application, Time, Screen and Debug, written for this project.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace UnityEngine
{
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static event LogCallback logMessageReceived;

        private static string s_persistentDataPath;

        /// <summary>The folder the program runs from; Resources/ lies in it.</summary>
        public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }

        /// <summary>A real folder beside the program.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (s_persistentDataPath == null)
                {
                    s_persistentDataPath = Path.Combine(dataPath, "PersistentData");
                    Directory.CreateDirectory(s_persistentDataPath);
                }
                return s_persistentDataPath;
            }
        }

        private static NetworkReachability? s_reachability;

        /// <summary>This machine's network state: reachable while an interface other than loopback is up. A test may set it.</summary>
        public static NetworkReachability internetReachability
        {
            get
            {
                return s_reachability ?? (NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable);
            }
            set { s_reachability = value; }
        }

        /// <summary>
        /// Fixed at true here, while Unity gives false in the editor outside Play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }
        public static bool isQuitting { get; private set; }

        /// <summary>
        /// Only sets isQuitting here; the process keeps running, whereas a Unity player closes.
        /// </summary>
        public static void Quit() { isQuitting = true; }

        internal static void ResetQuit() { isQuitting = false; }

        internal static void Log(string text, LogType type)
        {
            Console.WriteLine(type == LogType.Log ? text : "[" + type + "] " + text);
            LogCallback cb = logMessageReceived;
            // Listeners always get an empty stack trace here, where Unity passes the real one.
            if (cb != null) { cb(text, "", type); }
        }
    }

    public static class Time
    {
        /// <summary>Frames are 1/30 s of game time, whatever the host's pace.</summary>
        public const float FrameTime = 1f / 30f;

        public static int frameCount { get; private set; }
        public static float deltaTime { get { return FrameTime; } }
        public static float time { get { return frameCount * FrameTime; } }

        internal static void Advance() { frameCount++; }
    }

    public static class Screen
    {
        /// <summary>
        /// Plain fields fixed at 720 by 1280 that anything can assign, unlike Unity's read-only
        /// properties reporting the actual screen.
        /// </summary>
        public static int width = 720;
        public static int height = 1280;
    }

    public static class Debug
    {
        public static void Log(object message) { Application.Log(Convert.ToString(message), LogType.Log); }
        public static void LogWarning(object message) { Application.Log(Convert.ToString(message), LogType.Warning); }
        public static void LogError(object message) { Application.Log(Convert.ToString(message), LogType.Error); }
        public static void LogException(Exception e) { Application.Log(e.ToString(), LogType.Exception); }
    }
}
