/*
 * Exposes BattleLogic.Manager.HighLightScene to Lua through ToLua. Register names the type's
 * constructor, methods and properties in the Lua state. Each static callback then runs when Lua
 * calls that name. It reads its arguments from the Lua stack, converts them to C# types, calls the
 * matching member, and pushes any result back. It returns the number of values pushed. Any C#
 * exception thrown inside a callback is caught and handed to LuaDLL.toluaL_exception instead of
 * escaping into native Lua code.
 */
using System;
using LuaInterface;

public class BattleLogic_Manager_HighLightSceneWrap
{
	public BattleLogic_Manager_HighLightSceneWrap()
	{
	}

	/// <summary>
	/// Run once per LuaState. RegFunction and RegVar calls only take effect between BeginClass and
	/// EndClass. The string given to each is the name Lua code uses, so "New" is the Lua
	/// constructor. Each RegVar pairs a getter with a setter, so reading or assigning that field on
	/// a Lua instance goes through the get_ or set_ callback below.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BattleLogic.Manager.HighLightScene), typeof(System.Object));
		L.RegFunction("Reset", Reset);
		L.RegFunction("Start", Start);
		L.RegFunction("Clone", Clone);
		L.RegFunction("Compare", Compare);
		L.RegFunction("New", _CreateBattleLogic_Manager_HighLightScene);
		// Maps Lua's __tostring metamethod to ToLua.op_ToString, so tostring() on an instance in
		// Lua goes through ToLua's string conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsOpen", get_IsOpen, set_IsOpen);
		L.RegVar("StartFrame", get_StartFrame, set_StartFrame);
		L.RegVar("EndFrame", get_EndFrame, set_EndFrame);
		L.RegVar("Type", get_Type, set_Type);
		L.RegVar("PlayerId", get_PlayerId, set_PlayerId);
		L.RegVar("Score", get_Score, set_Score);
		L.RegVar("StartParam", get_StartParam, set_StartParam);
		L.RegVar("EndParam", get_EndParam, set_EndParam);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBattleLogic_Manager_HighLightScene(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which is the number of arguments
			// Lua passed to New.
			int num = LuaDLL.lua_gettop(L);

			// Only the parameterless form is supported: HighLightScene.New() builds and pushes one
			// instance, while New(x) with any argument raises a Lua error.
			if (num == 0)
			{
				BattleLogic.Manager.HighLightScene obj = new BattleLogic.Manager.HighLightScene();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.Manager.HighLightScene.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted, the instance itself, as passed by colon syntax
			// such as scene:Reset().
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)ToLua.CheckObject<BattleLogic.Manager.HighLightScene>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Four stack slots are expected: the instance, the highlight type, an integer and a
			// 64-bit integer, in that order, e.g. scene:Start(t, 10, id).
			ToLua.CheckArgsCount(L, 4);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)ToLua.CheckObject<BattleLogic.Manager.HighLightScene>(L, 1);
			BattleLogic.EHighLightType arg0 = (BattleLogic.EHighLightType)ToLua.CheckObject(L, 2, typeof(BattleLogic.EHighLightType));
			// luaL_checknumber yields a double, and the cast to Int32 truncates toward zero, so
			// 3.9 from Lua becomes 3.
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			// tolua_checkint64 reads the value as a 64-bit integer instead of going through a
			// double. A double holds integers exactly only up to 2^53.
			System.Int64 arg2 = LuaDLL.tolua_checkint64(L, 4);
			obj.Start(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)ToLua.CheckObject<BattleLogic.Manager.HighLightScene>(L, 1);
			// The instance returned by Clone is pushed to Lua as its own object, separate from the
			// one passed in.
			BattleLogic.Manager.HighLightScene o = obj.Clone();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Compare(IntPtr L)
	{
		try
		{
			// Compare is static, so there is no self argument. Lua calls it as
			// HighLightScene.Compare(a, b), and the int result is pushed as a Lua integer.
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Manager.HighLightScene arg0 = (BattleLogic.Manager.HighLightScene)ToLua.CheckObject<BattleLogic.Manager.HighLightScene>(L, 1);
			BattleLogic.Manager.HighLightScene arg1 = (BattleLogic.Manager.HighLightScene)ToLua.CheckObject<BattleLogic.Manager.HighLightScene>(L, 2);
			int o = BattleLogic.Manager.HighLightScene.Compare(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOpen(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception along
		// with the nil-index message. This lets a failure on a nil receiver be reported with that
		// message.
		object o = null;

		try
		{
			// ToObject does no type check here. A wrong type fails at the cast on the next line,
			// and a nil receiver gives null, so reading the property throws, and both cases land
			// in the catch.
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			System.Boolean ret = obj.IsOpen;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			System.Int32 ret = obj.StartFrame;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			System.Int32 ret = obj.EndFrame;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			BattleLogic.EHighLightType ret = obj.Type;
			// The enum is boxed as System.Enum so ToLua.Push pushes it as an enum value, not a
			// plain number.
			ToLua.Push(L, (System.Enum)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			System.Int64 ret = obj.PlayerId;
			// Pushed with tolua_pushint64 so the full 64-bit id reaches Lua without passing
			// through a double.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Score(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			System.Int32 ret = obj.Score;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Score on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			System.Int32 ret = obj.StartParam;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartParam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			System.Int32 ret = obj.EndParam;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndParam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			// luaL_checkboolean raises a Lua error unless argument 2 can be read as a boolean.
			// That error is handled outside this try/catch.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsOpen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StartFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			// Same double-to-Int32 truncation as in Start: assigning 7.5 from Lua stores 7.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.StartFrame = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EndFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.EndFrame = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			// The assigned value must be something ToLua.CheckObject accepts as EHighLightType,
			// such as a value obtained from the enum's own Lua binding.
			BattleLogic.EHighLightType arg0 = (BattleLogic.EHighLightType)ToLua.CheckObject(L, 2, typeof(BattleLogic.EHighLightType));
			obj.Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			// Read as a 64-bit integer, matching get_PlayerId, so an id survives a round trip
			// through Lua unchanged.
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.PlayerId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Score(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			// The score is truncated to Int32 like the other integer setters.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.Score = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Score on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StartParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.StartParam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartParam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EndParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightScene obj = (BattleLogic.Manager.HighLightScene)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// As with every setter here, nothing is pushed and 0 is returned, so a Lua assignment
			// expression yields no value.
			obj.EndParam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndParam on a nil value");
		}
	}
}
