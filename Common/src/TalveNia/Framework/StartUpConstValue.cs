/*
 * Holds startup constants, screen scale factors against a 720x1280 design size, and update server
 * addresses read from GameSettings when the class is first initialized.
 */
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 启动相关的常量与配置
    /// </summary>
    public static class StartUpConstValue
    {
        public const int PlatformID = 88;
        public const int DriveType = 2;
        public const string AssetVersionKey = "AssetVersion";
        public const int AssetVersionMin = 61;
        public const int FrameRate = 30;
        public const int DevelopScreenWidth = 720;
        public const int DevelopScreenHeight = 1280;

        public static float ZoomScaleX
        {
            // A 1080-pixel-wide screen gives 1080 / 720 = 1.5.
            get { return (float)Screen.width / DevelopScreenWidth; }
        }

        public static float ZoomScaleY
        {
            get { return (float)Screen.height / DevelopScreenHeight; }
        }

        public static int AppVersion = GameSettings.Instance.ApplicationVersion;
        public static bool UpdateMode = true;
        public static string AssetServerIp = GameSettings.Instance.UpdateServerUrl;
        public static int AssetServerPoint = GameSettings.Instance.UpdateServerPort;
        public static string UpdateUrl = "http://" + AssetServerIp + ":" + AssetServerPoint;
        public static string AssetsUrl = UpdateUrl;
        /// <summary>
        /// Stays -1 until assigned elsewhere.
        /// </summary>
        public static int AssetVersion = -1;
    }
}
