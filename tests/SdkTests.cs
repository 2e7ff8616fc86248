using UnityEngine;
using Xunit;

public class SdkTests
{
    private static LuaInterface.LuaState StartLua(GameLoop game)
    {
        game.RunUntil(() => AppFacade.Lua != null && AppFacade.Lua.State != null);
        game.Run(2);
        return AppFacade.Lua.State;
    }

    [Fact]
    public void SignInEventsAndSignaturesFromLua()
    {
        using (GameLoop game = new GameLoop())
        {
            LuaInterface.LuaState lua = StartLua(game);
            AndroidJavaClass.Calls.Clear();
            lua.DoString(@"
                local S = CSUnity.SDKService
                S.SignIn(function(id) signedIn = id end)
                local p = S.Params.New()
                p:Put('mode', 'league')
                p:Put('round', '3')
                S.LogEvent('match_end', p)
                local function sign(v)
                    local s = ServerSign.CreateWithCpid(7)
                    s:AddParams('uid', 42)
                    s:AddParams('item', v)
                    return s:GetDJAcsiiSign()
                end
                same = sign('ball') == sign('ball')
                differ = sign('ball') ~= sign('shoe')");
            Assert.Equal("", lua["signedIn"]);
            const string plugin = "com.unity3d.player.UnityPlayerWithAnySDK.";
            Assert.Equal(new[] { plugin + "login()", plugin + "getUserID()", plugin + "logEvent(match_end,[mode,round],[league,3])" }, AndroidJavaClass.Calls);
            Assert.Equal(true, lua["same"]);
            Assert.Equal(true, lua["differ"]);
        }
    }

    [Fact]
    public void ArabicIsShapedAndOrderedLatinLeftAlone()
    {
        using (GameLoop game = new GameLoop())
        {
            LuaInterface.LuaState lua = StartLua(game);
            lua.DoString(@"
                local EasyArabicCore = EasyAlphabetArabic.EasyArabicCore
                rtl = EasyArabicCore.IsRTL('سلام 12')
                ltr = EasyArabicCore.IsRTL('Hi 12')
                ar = EasyArabicCore.CorrectString('سلام 12')
                la = EasyArabicCore.CorrectString('Hi 12')");
            Assert.Equal(true, lua["rtl"]);
            Assert.Equal(false, lua["ltr"]);
            Assert.Equal("12 \uFEE1\uFEFC\uFEB3", lua["ar"]);
            Assert.Equal("Hi 12", lua["la"]);
        }
    }
}
