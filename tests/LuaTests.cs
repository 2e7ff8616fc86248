/*
 * Checks the framework's services as Lua sees them once start-up has created the Lua state:
 * messages sent from both C# and Lua, asset loading and restart, schedules, audio, enum conversion
 * and the errors a bad call raises. Each fact owns a GameLoop, and Start only waits for
 * AppFacade.Lua.State. The DoStringResult extension wraps a chunk in a function so that its return
 * value can be read back in C#.
 */
using LuaInterface;
using TalveNia.Framework;
using Xunit;

public class LuaTests
{
    static LuaState Start(GameLoop game)
    {
        // Unlike the battle tests, this does not wait for a close message; the Lua state is enough
        // here.
        game.RunUntil(() => AppFacade.Lua.State != null);
        return AppFacade.Lua.State;
    }

    [Fact]
    public void LuaHandlesAMessageSentFromCSharpAndFromLua()
    {
        using (GameLoop game = new GameLoop())
        {
            LuaState lua = Start(game);
            // Message 7001 is given the name LUA_TEST so that Lua can send it by name; the handler
            // appends body@id to the global got.
            lua.DoString(@"
                local Msg = TalveNia.Framework.MessageSystem.Instance
                Msg:DefineMessage(7001, 'LUA_TEST')
                got = {}
                Msg:RegisterByID(7001, function(m) got[#got + 1] = tostring(m.Body) .. '@' .. m.ID end)
                function SendFromLua() Msg:SendByName('LUA_TEST', 'lua') end");
            AppFacade.Msg.SendByID(7001, "cs");
            lua.GetFunction("SendFromLua").Call();
            // Both entries are present with no frame run in between, so each send was handled
            // within its call, in the order sent.
            Assert.Equal("cs@7001,lua@7001", lua.DoStringResult("return table.concat(got, ',')"));
        }
    }

    [Fact]
    public void LuaLoadsAnAssetAndRestartsTheAppThroughAppFacade()
    {
        using (GameLoop game = new GameLoop())
        {
            LuaState lua = Start(game);
            AppFacade first = AppFacade.Instance;
            lua.DoString("AppFacade.Assets:LoadAsset('GameSettings', function(asset) loaded = tostring(asset) end)");
            // The callback has not run yet; it runs during the later frames.
            Assert.Null(lua["loaded"]);
            game.Run(2);
            Assert.Equal("GameSettings (UnityEngine.TextAsset)", lua["loaded"]);
            // Restart brings up a new AppFacade and Lua state, so the log shows Lua Main() started
            // twice, once for each start.
            lua.DoString("AppFacade.Instance:Restart()");
            game.RunUntil(() => AppFacade.Instance != first && AppFacade.Lua.State != null);
            Assert.Equal(2, game.Log.FindAll(l => l.Contains("Lua Main() started")).Count);
        }
    }

    [Fact]
    public void AScheduleRunsOverFrames()
    {
        using (GameLoop game = new GameLoop())
        {
            LuaState lua = Start(game);
            // ScheduleAction reports progress over 0.1 s; TurnNum runs 2 turns of 0.05 s.
            lua.DoString(@"
                progress = {}
                schedule = ScheduleCreater.ScheduleAction(function(p) progress[#progress + 1] = p end, 0.1)
                turns = ScheduleCreater.TurnNum(2, 0.05)");
            game.Run(2);
            // Two frames are too few; four more finish both schedules.
            Assert.Equal(false, lua.DoStringResult("return schedule.IsOver"));
            game.Run(4);
            Assert.Equal(true, lua.DoStringResult("return schedule.IsOver and turns.IsOver"));
            // Progress is reported three times, the last time at 1.0.
            Assert.Equal(1.0, (double)lua.DoStringResult("return progress[#progress]"), 3);
            Assert.Equal(3.0, (double)lua.DoStringResult("return #progress"));
        }
    }

    [Fact]
    public void AudioSwitchesAndVolumesFromLua()
    {
        using (GameLoop game = new GameLoop())
        {
            LuaState lua = Start(game);
            lua.DoString(@"
                function Setup(audio)
                    audio:SetSoundVolume(0.25)
                    audio.MusicOnOff = false
                    player = audio:Play('audios/sound/button.wav')
                    music = audio:PlayMusic('theme')
                    return audio.SoundVolume
                end");
            // Invoke returns the Lua results as an array; [0] is SoundVolume after the set.
            Assert.Equal(0.25, (double)lua.GetFunction("Setup").Invoke(AppFacade.Audios)[0], 3);
            AudioPlayer sound = (AudioPlayer)lua["player"];
            AudioPlayer music = (AudioPlayer)lua["music"];
            Assert.Equal(0.25f, sound.Volume, 3);
            // The clip name drops the folder and the .wav extension from the path passed to Play.
            Assert.Equal("button", sound.Source.clip.name);
            // Music is switched off, so the player from PlayMusic runs at volume 0.
            Assert.Equal(0f, music.Volume);
            lua.DoString("function Off(audio) audio.SoundOnOff = false end");
            lua.GetFunction("Off").Call(AppFacade.Audios);
            // Switching sound off also silences the sound already playing.
            Assert.Equal(0f, sound.Volume);
            Assert.False(AppFacade.Audios.SoundOnOff);
            // The test ends with both switches on.
            AppFacade.Audios.SoundOnOff = true;
            AppFacade.Audios.MusicOnOff = true;
        }
    }

    [Fact]
    public void EnumsRoundTripAndBadCallsAreCaught()
    {
        using (GameLoop game = new GameLoop())
        {
            LuaState lua = Start(game);
            // A new AssetsManager finds GameSettings, a fresh ScheduleBase is not over, and
            // Message.Create's third argument becomes its Body.
            Assert.Equal(true, lua.DoStringResult(@"
                local F = TalveNia.Framework
                return F.AssetsManager.New():GetResource('GameSettings') ~= nil and F.AudioManager ~= nil
                    and F.ScheduleBase.New().IsOver == false and F.Message.Create(1, 'x', 2).Body == 2"));
            // IntToEnum maps a number to the enum member with that value, and tostring gives the
            // member's name.
            Assert.Equal(true, lua.DoStringResult(@"
                local P = TalveNia.Framework.UnityServerTools.EPlatformType
                return P.IntToEnum(3) == P.WECHAT and OverallEnvironment.IntToEnum(1) == OverallEnvironment.PRODUCTION"));
            Assert.Equal("WECHAT", lua.DoStringResult("return tostring(TalveNia.Framework.UnityServerTools.EPlatformType.WECHAT)"));

            string err = (string)lua.DoStringResult(@"
                local ok, e = pcall(function() TalveNia.Framework.MessageSystem.Instance:SendByID('not a number') end)
                return e");
            // A string where SendByID wants a number raises a Lua error naming the expected type.
            Assert.Contains("number expected", err);
            err = (string)lua.DoStringResult(@"
                local ok, e = pcall(function() TalveNia.Framework.MessageSystem.Instance = nil end)
                return e");
            // Assigning nil to Instance also raises an error, and the next line shows the instance
            // still answers afterwards.
            Assert.NotNull(err);
            Assert.Equal(true, lua.DoStringResult("return TalveNia.Framework.MessageSystem.Instance:IsDefined('LANUCH_CLOSE')"));
        }
    }
}

static class LuaStateExtensions
{
    /// <summary>Runs a chunk and gives its first result.</summary>
    public static object DoStringResult(this LuaState lua, string chunk)
    {
        // Wrapping the chunk in a function lets it end with return; the global __test_chunk is
        // redefined on every call.
        lua.DoString("function __test_chunk() " + chunk + " end");
        return lua.GetFunction("__test_chunk").Invoke()[0];
    }
}
