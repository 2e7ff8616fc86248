/// <summary>
/// Exposes the OverallEnvironment enum to Lua as read-only constants plus an IntToEnum converter,
/// and installs check and push delegates so other tolua bindings can move values of this enum
/// across the Lua stack. Nothing is visible to Lua until Register runs on a LuaState.
/// </summary>
public class OverallEnvironmentWrap
{
    public OverallEnvironmentWrap() { }

    public static void Register(LuaInterface.LuaState L)
    {
        // Each member is registered with a null setter, so Lua can read it but cannot assign it;
        // each getter pushes one value and returns 1, the number of Lua results.
        L.BeginEnum(typeof(OverallEnvironment));
        L.RegVar("LOCAL", (LuaInterface.LuaCSFunction)get_LOCAL, null);
        L.RegVar("PRODUCTION", (LuaInterface.LuaCSFunction)get_PRODUCTION, null);
        L.RegVar("CUSTOM", (LuaInterface.LuaCSFunction)get_CUSTOM, null);
        L.RegVar("XIANYU", (LuaInterface.LuaCSFunction)get_XIANYU, null);
        L.RegFunction("IntToEnum", (LuaInterface.LuaCSFunction)IntToEnum);
        L.EndEnum();
        // Generic tolua code uses these delegates when it checks or pushes OverallEnvironment
        // values, so those paths go through CheckEnumType and ToLua.Push below.
        LuaInterface.TypeTraits<OverallEnvironment>.Check = (System.Func<System.IntPtr, int, bool>)CheckType;
        LuaInterface.StackTraits<OverallEnvironment>.Push = (System.Action<System.IntPtr, OverallEnvironment>)Push;
    }

    static void Push(System.IntPtr L, OverallEnvironment arg) { LuaInterface.ToLua.Push(L, arg); }

    static bool CheckType(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckEnumType(typeof(OverallEnvironment), L, pos); }

    /// <summary>
    /// The attribute lets this static method be called back from native Lua code under AOT
    /// compilation.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_LOCAL(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, OverallEnvironment.LOCAL);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_PRODUCTION(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, OverallEnvironment.PRODUCTION);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_CUSTOM(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, OverallEnvironment.CUSTOM);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_XIANYU(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, OverallEnvironment.XIANYU);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(System.IntPtr L)
    {
        // lua_tonumber does no type check, so a non-number argument reads as 0; the cast
        // truncates, so 2.9 becomes 2, and that int is cast to the enum without being compared
        // against the declared members.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        OverallEnvironment o = (OverallEnvironment)arg0;
        LuaInterface.ToLua.Push(L, o);
        return 1;
    }
}
