namespace TalveNia.Framework
{
    /// <summary>
    /// 加载界面的消息ID：即MessageConstId中的启动消息（AppFacade定义，StartUpCommand发送）
    /// </summary>
    public enum MsgID
    {
        // 没有对应的消息，也没人发送：用保留的ID 0，注册不到
        LoadingVersion = 0,
        LoadingProgress = (int)MessageConstId.LANUCH_PROGRESS,
        LoadingMessage = (int)MessageConstId.LANUCH_MESSAGE,
        HideLoading = (int)MessageConstId.LANUCH_CLOSE,
        LoginNotice = (int)MessageConstId.IS_SHOW_THIRD_LOGIN,
        ClickLoginNoticeButton = (int)MessageConstId.THIRD_LOGIN,
    }
}
