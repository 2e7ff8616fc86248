/*
 * IDs count up from 1, so LANUCH_PROGRESS is 7 and LANUCH_VERSION is 14; inserting a member shifts
 * every later value and MsgID with it.
 */
namespace TalveNia.Framework
{
    /// <summary>
    /// 框架预定义的消息ID（0保留）
    /// </summary>
    public enum MessageConstId
    {
        APP_UPDATE = 1,
        APP_PAUSE,
        APP_QUIT,
        APP_RESUME,
        COMMON_TEST,
        NETWORK_BREAK,
        LANUCH_PROGRESS,
        LANUCH_MESSAGE,
        LANUCH_OPEN,
        LANUCH_CLOSE,
        THIRD_LOGIN,
        IS_SHOW_THIRD_LOGIN,
        NEW_VERSION_RECOMEND,
        LANUCH_VERSION,
    }
}
