/*
 * Lazy singleton: Instance makes the object on first use, and DestroySelf lets the next Instance
 * make a fresh one.
 */
namespace TalveNia.Framework
{
    /// <summary>
    /// 第三方登录平台服务
    /// </summary>
    public class UnityServerTools
    {
        public enum EPlatformType
        {
            FACEBOOK,
            GAME_CENTER,
            GOOGLE_PLAY,
            WECHAT,
            /// <summary>
            /// NULL is 4, after the platforms.
            /// </summary>
            NULL,
        }

        private static UnityServerTools m_instance;

        public static UnityServerTools Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new UnityServerTools();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Drops the instance; the next Instance makes a new one.
        /// </summary>
        public void DestroySelf()
        {
            // The check keeps an older instance from dropping a newer one that replaced it.
            if (m_instance == this)
            {
                m_instance = null;
            }
        }
    }
}
