/*
 * Checks what the game does at launch. With the network reachable, the start-up command loads the
 * configuration and starts Lua's Main, sends launch messages until the close message, and passes
 * the host's pause and resume on as messages. With the network unreachable, only the network-break
 * command runs and Lua is never started.
 */
using System.Collections.Generic;
using TalveNia.Framework;
using Xunit;

public class StartUpTests
{
    [Fact]
    public void StartRunsStartUpCommandAndLuaMain()
    {
        using (GameLoop game = new GameLoop())
        {
            List<object> messages = new List<object>();
            // One frame defines the launch message ids, so handlers can only be registered after
            // it.
            game.Run(1);
            Assert.True(AppFacade.Msg.IsDefined((int)MessageConstId.LANUCH_CLOSE));
            Assert.True(AppFacade.Msg.IsDefined("NEW_VERSION_RECOMEND"));
            AppFacade.Msg.RegisterByID((int)MessageConstId.LANUCH_MESSAGE, m => messages.Add(m.Body));
            bool closed = false;
            AppFacade.Msg.RegisterByID((int)MessageConstId.LANUCH_CLOSE, m => closed = true);
            game.RunUntil(() => closed);
            Assert.Contains("加载完成", messages);
            Assert.Contains(game.Log, l => l.Contains("<StartUpCommand> 正在加载配置表..."));
            Assert.Contains(game.Log, l => l.Contains("Lua Main() started"));
            Assert.NotNull(AppFacade.Lua.State);

            // The host's pause and resume reach AppFacade once per change.
            bool ran = false;
            AppFacade.Sche.ScheduleNextFrame(() => ran = true);
            List<int> sent = new List<int>();
            AppFacade.Msg.RegisterByIDArray(new[] { (int)MessageConstId.APP_PAUSE, (int)MessageConstId.APP_RESUME }, m => sent.Add(m.ID));
            UnityEngine.Engine.SendApplicationPause(true);
            // A second pause while already paused sends nothing, so sent holds one APP_PAUSE and
            // one APP_RESUME.
            UnityEngine.Engine.SendApplicationPause(true);
            UnityEngine.Engine.SendApplicationPause(false);
            Assert.Equal(new[] { (int)MessageConstId.APP_PAUSE, (int)MessageConstId.APP_RESUME }, sent);

            // Installed tickers run, and a pause keeps their work: the action queued before it runs on the next frame.
            game.Run(1);
            Assert.True(ran);
        }
    }

    [Fact]
    public void UnreachableNetworkRunsNetworkBreakCommand()
    {
        using (GameLoop game = new GameLoop(reachable: false))
        {
            game.Run(1);
            Assert.Contains(game.Log, l => l.Contains("<NetworkBreakCommand> 网络连接失败"));
            // No StartUpCommand line is logged, and five more frames still leave the Lua state
            // null, so the failure does not lead on to start-up.
            Assert.DoesNotContain(game.Log, l => l.Contains("<StartUpCommand>"));
            game.Run(5);
            Assert.Null(AppFacade.Lua.State);
        }
    }
}
