/*
 * Fronts a channel SDK object and an Android Java class. SignIn and SignOut first make sure the
 * SDK exists through Init, then call its Login or Logout, and then Report asks the Java class for
 * the user id and passes it to the optional callback. LogEvent turns a Params list into two
 * parallel string arrays, keys and values in insertion order, for the Java logEvent call. The
 * typed Log helpers build that list from alternating key and value arguments through Pairs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CSUnity
{
    /// <summary>
    /// SDK服务：登录、登出经 BaseSDK.Create() 的渠道SDK，统计事件交给安卓插件
    /// </summary>
    public class SDKService
    {
        /// <summary>
        /// 事件参数，按加入顺序的键值对
        /// </summary>
        public class Params
        {
            public List<KeyValuePair<string, string>> mParams = new List<KeyValuePair<string, string>>();

            public void Put(string key, string value)
            {
                mParams.Add(new KeyValuePair<string, string>(key, value));
            }
        }

        // AnySDK 的安卓插件类，登录结果和统计都经它
        private const string PluginClass = "com.unity3d.player.UnityPlayerWithAnySDK";
        /// <summary>
        /// Created once by Init and shared by every call; the public methods call Init themselves,
        /// so callers need no separate setup step.
        /// </summary>
        private static BaseSDK m_sdk;

        public static void Init()
        {
            if (m_sdk == null)
            {
                m_sdk = BaseSDK.Create();
            }
        }

        /// <summary>
        /// 登录，回调得到登录的用户ID，未登录时为空串
        /// </summary>
        public static void SignIn(Action<string> callback = null)
        {
            Init();
            m_sdk.Login();
            // Report runs as soon as Login returns and reads the id the plugin holds at that
            // moment.
            Report(callback);
        }

        /// <summary>
        /// 登出，回调得到仍登录的用户ID（登出后为空串）
        /// </summary>
        public static void SignOut(Action<string> callback = null)
        {
            Init();
            m_sdk.Logout();
            Report(callback);
        }

        private static void Report(Action<string> callback)
        {
            using (AndroidJavaClass plugin = new AndroidJavaClass(PluginClass))
            {
                // A null from Java becomes an empty string, so callbacks never receive null.
                string userId = plugin.CallStatic<string>("getUserID") ?? "";
                if (callback != null)
                {
                    callback(userId);
                }
            }
        }

        public static void LogEvent(string name, Params param = null)
        {
            List<string> keys = new List<string>();
            List<string> values = new List<string>();
            if (param != null)
            {
                // Duplicate keys are not merged: each Put stays a separate pair, at the same index
                // in both arrays.
                foreach (KeyValuePair<string, string> pair in param.mParams)
                {
                    keys.Add(pair.Key);
                    values.Add(pair.Value);
                }
            }
            using (AndroidJavaClass plugin = new AndroidJavaClass(PluginClass))
            {
                plugin.CallStatic("logEvent", name, keys.ToArray(), values.ToArray());
            }
        }

        public static void LogRegister(string method, bool success)
        {
            LogEvent("register", Pairs("method", method, "success", success));
        }

        public static void LogPurchase(string itemId, string itemName, string itemType, int price, string currency, string orderId, bool success, int quantity)
        {
            LogEvent("purchase", Pairs("itemId", itemId, "itemName", itemName, "itemType", itemType, "price", price,
                "currency", currency, "orderId", orderId, "success", success, "quantity", quantity));
        }

        public static void LogLogin(string method, bool success, int level)
        {
            LogEvent("login", Pairs("method", method, "success", success, "level", level));
        }

        private static Params Pairs(params object[] keyValues)
        {
            Params param = new Params();
            // Walks the arguments two at a time; an odd trailing argument has no value and is
            // dropped, so five arguments give two pairs.
            for (int i = 0; i + 1 < keyValues.Length; i += 2)
            {
                // Keys must be strings or the cast throws; values go through Convert.ToString, so
                // true becomes "True" and 100 becomes "100".
                param.Put((string)keyValues[i], Convert.ToString(keyValues[i + 1]));
            }
            return param;
        }
    }
}
