/*
 * Sends the localized no-network text to the loading screen as LANUCH_MESSAGE, logs it as a
 * warning, then sends NETWORK_BREAK with no body.
 */
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 启动时没有网络
    /// </summary>
    public static class NetworkBreakCommand
    {
        public static void Execute()
        {
            string text = AppFacade.Text.GetText("Login_network_break");
            Debug.LogWarning("<NetworkBreakCommand> " + text);
            AppFacade.Msg.SendByID((int)MessageConstId.LANUCH_MESSAGE, text);
            AppFacade.Msg.SendByID((int)MessageConstId.NETWORK_BREAK);
        }
    }
}
