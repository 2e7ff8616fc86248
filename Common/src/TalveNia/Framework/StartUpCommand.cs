/*
 * Runs startup as a coroutine on AppFacade: it reports 20% while the tables load, polling a flag
 * each frame until their callback fires, then reports 50% before starting Lua and 100% after.
 */
using System.Collections;
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 启动流程：加载配置表与战斗规则，启动Lua（加载界面由Lua关闭）
    /// </summary>
    public static class StartUpCommand
    {
        public static void Execute()
        {
            AppFacade.Instance.StartCoroutine(_StartUp());
        }

        static IEnumerator _StartUp()
        {
            _Report(0.2f, "Login_loading_tables");
            bool isLoaded = false;
            TELDEZAUtility.InitAlllTELDEZAFiles(() => isLoaded = true);
            while (!isLoaded)
            {
                yield return null;
            }

            _Report(0.5f, "Login_start_lua");
            // One frame passes between the 50% report and the StartLua call.
            yield return null;
            AppFacade.Lua.StartLua();

            _Report(1f, "Login_finish");
        }

        /// <summary>
        /// Sends the progress and the text of <paramref name="textKey"/> to the loading screen, and logs it.
        /// </summary>
        static void _Report(float progress, string textKey)
        {
            string text = AppFacade.Text.GetText(textKey);
            Debug.Log("<StartUpCommand> " + text);
            // Progress goes out first, then the text; each is sent as its own message.
            AppFacade.Msg.SendByID((int)MessageConstId.LANUCH_PROGRESS, progress);
            AppFacade.Msg.SendByID((int)MessageConstId.LANUCH_MESSAGE, text);
        }
    }
}
