/// <summary>
/// Binds PlayByPlayParser to Lua as a class. New builds a parser from a GameInfo and a
/// PlayByPlayContent, GetContent returns its text, and five properties are read and written through
/// paired accessor callbacks. Each callback reads the parser from stack index 1 and any new value
/// from index 2, calls the C# member, and returns how many results it pushed. C# exceptions are
/// caught in each callback and turned into Lua errors by toluaL_exception, so they do not escape
/// into native code.
/// </summary>
public class PlayByPlayParserWrap
{
    public PlayByPlayParserWrap() { }

    public static void Register(LuaInterface.LuaState L)
    {
        // Each RegVar pairs a getter with a setter, so all five properties are writable from Lua;
        // __tostring sends Lua's tostring through op_ToString.
        L.BeginClass(typeof(PlayByPlayParser), typeof(System.Object), null);
        L.RegFunction("GetContent", (LuaInterface.LuaCSFunction)GetContent);
        L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreatePlayByPlayParser);
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
        L.RegVar("MessageType", (LuaInterface.LuaCSFunction)get_MessageType, (LuaInterface.LuaCSFunction)set_MessageType);
        L.RegVar("Time", (LuaInterface.LuaCSFunction)get_Time, (LuaInterface.LuaCSFunction)set_Time);
        L.RegVar("TargetTeam", (LuaInterface.LuaCSFunction)get_TargetTeam, (LuaInterface.LuaCSFunction)set_TargetTeam);
        L.RegVar("MainInformation", (LuaInterface.LuaCSFunction)get_MainInformation, (LuaInterface.LuaCSFunction)set_MainInformation);
        L.RegVar("CurrentScore", (LuaInterface.LuaCSFunction)get_CurrentScore, (LuaInterface.LuaCSFunction)set_CurrentScore);
        L.EndClass();
    }

    /// <summary>
    /// Expects exactly two stack arguments, a GameInfo at 1 and a PlayByPlayContent at 2;
    /// CheckObject raises a Lua error if either has the wrong type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreatePlayByPlayParser(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Any other count, including a call with no arguments, gets the ctor error message and
            // never reaches the constructor.
            if (count == 2)
            {
                BattleLogic.GameInfo arg0 = (BattleLogic.GameInfo)LuaInterface.ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.PlayByPlayContent arg1 = (BattleLogic.PlayByPlayContent)LuaInterface.ToLua.CheckObject<BattleLogic.PlayByPlayContent>(L, 2);
                PlayByPlayParser obj = new PlayByPlayParser(arg0,arg1);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PlayByPlayParser.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetContent(System.IntPtr L)
    {
        try
        {
            // Lua calls this as parser:GetContent(), so the parser itself is the single counted
            // argument.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)LuaInterface.ToLua.CheckObject<PlayByPlayParser>(L, 1);
            System.String o = obj.GetContent();
            // The C# string is pushed as a Lua string, and returning 1 tells Lua that one result
            // is on the stack.
            LuaInterface.LuaDLL.lua_pushstring(L, o);
                return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_MessageType(System.IntPtr L)
    {
        // o is declared outside the try so the catch can pass it to toluaL_exception, which uses
        // the nil-index message when the receiver turned out to be null.
        object o = null;

        try
        {
            // Unlike CheckObject, ToObject does no type check. A receiver that is not a parser
            // fails at the cast, and a nil receiver fails at the member access; both end in the
            // catch.
            o = LuaInterface.ToLua.ToObject(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)o;
            System.Int32 ret = obj.MessageType;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MessageType on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Time(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)o;
            System.String ret = obj.Time;
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Time on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_TargetTeam(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)o;
            BattleLogic.TeamType ret = obj.TargetTeam;
            // TeamType is not a primitive Lua type, so it goes through the generic ToLua.Push
            // instead of a raw lua_push call.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetTeam on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_MainInformation(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)o;
            System.String ret = obj.MainInformation;
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MainInformation on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_CurrentScore(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)o;
            System.String ret = obj.CurrentScore;
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentScore on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_MessageType(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)o;
            // luaL_checknumber raises a Lua error for a non-number. The cast truncates toward
            // zero, so 3.7 stores 3 and -3.7 stores -3.
            System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.MessageType = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MessageType on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Time(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)o;
            // CheckString checks index 2 before the assignment; the MainInformation and
            // CurrentScore setters below use the same pattern.
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.Time = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Time on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_TargetTeam(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)o;
            // The non-generic CheckObject checks the value against TeamType before the cast
            // unboxes it.
            BattleLogic.TeamType arg0 = (BattleLogic.TeamType)LuaInterface.ToLua.CheckObject(L, 2, typeof(BattleLogic.TeamType));
            obj.TargetTeam = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetTeam on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_MainInformation(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)o;
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.MainInformation = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MainInformation on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_CurrentScore(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            PlayByPlayParser obj = (PlayByPlayParser)o;
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            // The property is assigned only after both stack reads succeed, so a failed check
            // leaves CurrentScore unchanged.
            obj.CurrentScore = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentScore on a nil value");
        }
    }
}
