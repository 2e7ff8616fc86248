/*
 * Parses the GameSettings text asset in Resources as JSON into one shared instance on the first
 * read of Instance; later reads return that same object.
 */
using System;
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 游戏设置，值来自Resources下的GameSettings
    /// </summary>
    [Serializable]
    public class GameSettings
    {
        private static GameSettings m_instance;

        public int SubChannel;
        public int ApplicationVersion;
        public string UpdateServerUrl;
        public int UpdateServerPort;
        /// <summary>服务器请求签名的密钥（ServerSign）</summary>
        public string ServerSignKey;
        /// <summary>客服Helpshift的安装参数</summary>
        public string HelpshiftApiKey;
        public string HelpshiftDomain;
        public string HelpshiftAppId;

        public static GameSettings Instance
        {
            get
            {
                if (m_instance == null)
                {
                    // JsonUtility fills public fields by name, so a renamed field no longer picks
                    // up its JSON key.
                    m_instance = JsonUtility.FromJson<GameSettings>(Resources.Load<TextAsset>("GameSettings").text);
                }
                return m_instance;
            }
        }
    }
}
