/// <summary>
/// Exposes the static ScheduleCreater factory to Lua as a table of seven plain functions. Each one
/// checks its exact argument count and converts numbers, Lua functions and AudioPlayer objects into
/// C# values. It then calls the matching ScheduleCreater method and pushes back the returned
/// ScheduleBase as one result. The wrapper keeps no state of its own, and any exception from an
/// argument check or from the factory becomes a Lua error.
/// </summary>
public class ScheduleCreaterWrap
{
    public ScheduleCreaterWrap() { }

    public static void Register(LuaInterface.LuaState L)
    {
        // BeginStaticLibs builds a table with no instance methods, so Lua calls these with dot
        // syntax, for example ScheduleCreater.FadeIn(1.5), and no self argument takes a stack
        // slot.
        L.BeginStaticLibs("ScheduleCreater");
        L.RegFunction("TurnNum", (LuaInterface.LuaCSFunction)TurnNum);
        L.RegFunction("WhenAction", (LuaInterface.LuaCSFunction)WhenAction);
        L.RegFunction("FadeIn", (LuaInterface.LuaCSFunction)FadeIn);
        L.RegFunction("FadeOut", (LuaInterface.LuaCSFunction)FadeOut);
        L.RegFunction("AudioFadeIn", (LuaInterface.LuaCSFunction)AudioFadeIn);
        L.RegFunction("AudioFadeOut", (LuaInterface.LuaCSFunction)AudioFadeOut);
        L.RegFunction("ScheduleAction", (LuaInterface.LuaCSFunction)ScheduleAction);
        L.EndStaticLibs();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int TurnNum(System.IntPtr L)
    {
        try
        {
            // CheckArgsCount rejects any other count before anything is read. The first number is
            // truncated to int, so TurnNum(3.8, 0.5) passes 3 and 0.5.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
            System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            TalveNia.Framework.ScheduleBase o = ScheduleCreater.TurnNum(arg0, arg1);
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int WhenAction(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // CheckDelegate wraps the Lua function at each position as a C# delegate of the stated
            // type. The first is called with a GameObject and its result is read as a bool; the
            // second takes no arguments.
            System.Predicate<UnityEngine.GameObject> arg0 = (System.Predicate<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.GameObject>>(L, 1);
            System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
            TalveNia.Framework.ScheduleBase o = ScheduleCreater.WhenAction(arg0, arg1);
            // PushObject gives Lua a reference to the ScheduleBase, which Lua can keep and pass
            // back to other bindings.
            LuaInterface.ToLua.PushObject(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FadeIn(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // The one number is read as a double and narrowed to float before the call; FadeOut
            // below follows the same path.
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
            TalveNia.Framework.ScheduleBase o = ScheduleCreater.FadeIn(arg0);
            LuaInterface.ToLua.PushObject(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FadeOut(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
            TalveNia.Framework.ScheduleBase o = ScheduleCreater.FadeOut(arg0);
            LuaInterface.ToLua.PushObject(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int AudioFadeIn(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // CheckObject requires an AudioPlayer at index 1, so a table or any other userdata
            // raises a Lua error before ScheduleCreater is reached.
            TalveNia.Framework.AudioPlayer arg0 = (TalveNia.Framework.AudioPlayer)LuaInterface.ToLua.CheckObject<TalveNia.Framework.AudioPlayer>(L, 1);
            System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            TalveNia.Framework.ScheduleBase o = ScheduleCreater.AudioFadeIn(arg0, arg1);
            LuaInterface.ToLua.PushObject(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int AudioFadeOut(System.IntPtr L)
    {
        try
        {
            // AudioFadeOut takes three arguments, and luaL_checkboolean at index 3 requires a Lua
            // boolean there.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            TalveNia.Framework.AudioPlayer arg0 = (TalveNia.Framework.AudioPlayer)LuaInterface.ToLua.CheckObject<TalveNia.Framework.AudioPlayer>(L, 1);
            System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            TalveNia.Framework.ScheduleBase o = ScheduleCreater.AudioFadeOut(arg0, arg1, arg2);
            LuaInterface.ToLua.PushObject(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int ScheduleAction(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // The Lua function at 1 becomes an Action<float>, so each call from C# passes it one
            // number; the number at 2 is narrowed from double to float.
            System.Action<System.Single> arg0 = (System.Action<System.Single>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Single>>(L, 1);
            System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            TalveNia.Framework.ScheduleBase o = ScheduleCreater.ScheduleAction(arg0, arg1);
            LuaInterface.ToLua.PushObject(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
