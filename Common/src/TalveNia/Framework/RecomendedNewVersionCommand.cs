/*
 * Logs the localized new-version text and shows it on the loading screen as LANUCH_MESSAGE; unlike
 * NetworkBreakCommand it sends no second message.
 */
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 收到 NEW_VERSION_RECOMEND：提示有新版本
    /// </summary>
    public static class RecomendedNewVersionCommand
    {
        public static void Execute()
        {
            string text = AppFacade.Text.GetText("Login_new_version");
            Debug.Log("<RecomendedNewVersionCommand> " + text);
            AppFacade.Msg.SendByID((int)MessageConstId.LANUCH_MESSAGE, text);
        }
    }
}
