/*
 * Each member takes its number from MessageConstId, so LoadingProgress equals LANUCH_PROGRESS (7)
 * and either can be cast to the same int when sending.
 */
namespace TalveNia.Framework
{
    /// <summary>
    /// 加载界面的消息ID：即MessageConstId中的启动消息（AppFacade定义，StartUpCommand和Lua发送）
    /// </summary>
    public enum MsgID
    {
        LoadingVersion = (int)MessageConstId.LANUCH_VERSION,
        LoadingProgress = (int)MessageConstId.LANUCH_PROGRESS,
        LoadingMessage = (int)MessageConstId.LANUCH_MESSAGE,
        HideLoading = (int)MessageConstId.LANUCH_CLOSE,
        LoginNotice = (int)MessageConstId.IS_SHOW_THIRD_LOGIN,
        ClickLoginNoticeButton = (int)MessageConstId.THIRD_LOGIN,
    }
}
