/// <summary>
/// Makes ServerSign usable from Lua. The static Create turns an int and a string directly into a
/// result string. CreateWithCpid returns a ServerSign object, which Lua can pass to AddParams and
/// to five string-returning methods. No New is registered, so within these bindings CreateWithCpid
/// is the way to get an instance. Each callback checks its argument count and types, calls the C#
/// member, pushes at most one result, and turns thrown exceptions into Lua errors.
/// </summary>
public class ServerSignWrap
{
    public ServerSignWrap() { }

    public static void Register(LuaInterface.LuaState L)
    {
        // There are no RegVar entries, so Lua sees no fields or properties of ServerSign through
        // this class, only the functions listed.
        L.BeginClass(typeof(ServerSign), typeof(System.Object), null);
        L.RegFunction("Create", (LuaInterface.LuaCSFunction)Create);
        L.RegFunction("CreateWithCpid", (LuaInterface.LuaCSFunction)CreateWithCpid);
        L.RegFunction("AddParams", (LuaInterface.LuaCSFunction)AddParams);
        L.RegFunction("GetDJSign", (LuaInterface.LuaCSFunction)GetDJSign);
        L.RegFunction("GetDJAcsiiSign", (LuaInterface.LuaCSFunction)GetDJAcsiiSign);
        L.RegFunction("Get88Sign", (LuaInterface.LuaCSFunction)Get88Sign);
        L.RegFunction("_DJSign", (LuaInterface.LuaCSFunction)_DJSign);
        L.RegFunction("_88Sign", (LuaInterface.LuaCSFunction)_88Sign);
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Create(System.IntPtr L)
    {
        try
        {
            // Create is static, so its two arguments fill slots 1 and 2 with no object before
            // them; the int is truncated from a Lua number, so 12.9 passes 12.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
            System.String o = ServerSign.Create(arg0, arg1);
            LuaInterface.LuaDLL.lua_pushstring(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int CreateWithCpid(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
            ServerSign o = ServerSign.CreateWithCpid(arg0);
            // PushObject gives Lua a reference to the C# object, and later colon calls pass that
            // object back at index 1.
            LuaInterface.ToLua.PushObject(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int AddParams(System.IntPtr L)
    {
        try
        {
            // There are three slots: the ServerSign at 1 from colon syntax, a string key at 2, and
            // any Lua value at 3.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ServerSign obj = (ServerSign)LuaInterface.ToLua.CheckObject<ServerSign>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            // ToVarObject accepts any Lua type at index 3 and passes the converted value to
            // AddParams as object, with no type check.
            System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
            obj.AddParams(arg0, arg1);
            // Returns 0 because nothing is pushed back to Lua.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetDJSign(System.IntPtr L)
    {
        try
        {
            // The remaining string methods share this shape: exactly one argument, the instance,
            // and one string pushed as the result.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ServerSign obj = (ServerSign)LuaInterface.ToLua.CheckObject<ServerSign>(L, 1);
            System.String o = obj.GetDJSign();
            LuaInterface.LuaDLL.lua_pushstring(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetDJAcsiiSign(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ServerSign obj = (ServerSign)LuaInterface.ToLua.CheckObject<ServerSign>(L, 1);
            System.String o = obj.GetDJAcsiiSign();
            LuaInterface.LuaDLL.lua_pushstring(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Get88Sign(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ServerSign obj = (ServerSign)LuaInterface.ToLua.CheckObject<ServerSign>(L, 1);
            System.String o = obj.Get88Sign();
            LuaInterface.LuaDLL.lua_pushstring(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _DJSign(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ServerSign obj = (ServerSign)LuaInterface.ToLua.CheckObject<ServerSign>(L, 1);
            // The underscore-prefixed methods are registered under their C# names, so Lua calls
            // them as obj:_DJSign(), just like the Get methods.
            System.String o = obj._DJSign();
            LuaInterface.LuaDLL.lua_pushstring(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _88Sign(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ServerSign obj = (ServerSign)LuaInterface.ToLua.CheckObject<ServerSign>(L, 1);
            System.String o = obj._88Sign();
            LuaInterface.LuaDLL.lua_pushstring(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            // If _88Sign throws, the exception is raised as a Lua error and no result string is
            // pushed.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
