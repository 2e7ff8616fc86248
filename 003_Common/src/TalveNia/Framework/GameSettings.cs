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

        public static GameSettings Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = JsonUtility.FromJson<GameSettings>(Resources.Load<TextAsset>("GameSettings").text);
                }
                return m_instance;
            }
        }
    }
}
