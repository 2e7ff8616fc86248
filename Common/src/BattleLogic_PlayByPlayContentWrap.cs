/*
 * Exposes BattleLogic.PlayByPlayContent to Lua scripts through ToLua. Register declares a Lua
 * class with a zero-argument constructor "New", a __tostring, and seven read/write fields. Each
 * field maps to a static getter/setter callback that takes the target object from Lua stack slot
 * 1, casts it, and pushes or reads one value. The three int fields travel as Lua numbers, while
 * Param1 to Param4 are longs carried by tolua's int64 helpers. Every callback catches managed
 * exceptions and turns them into Lua errors, and Lua can reach these callbacks only after Register
 * has run on its LuaState.
 */
using System;
using UnityEngine;
using LuaInterface;

public class BattleLogic_PlayByPlayContentWrap
{
	public BattleLogic_PlayByPlayContentWrap()
	{
	}
	
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table, and every RegFunction and RegVar up to EndClass
		// attaches to it, so EndClass must close the sequence.
		L.BeginClass(typeof(global::BattleLogic.PlayByPlayContent), typeof(object), null);
		// Lua's PlayByPlayContent.New() routes to the constructor wrapper below, which accepts no
		// arguments.
		L.RegFunction("New", new LuaCSFunction(_CreateBattleLogic_PlayByPlayContent));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter: reading p.QuarterTime in Lua calls get_QuarterTime
		// and assigning it calls set_QuarterTime.
		L.RegVar("QuarterTime", new LuaCSFunction(get_QuarterTime), new LuaCSFunction(set_QuarterTime));
		L.RegVar("LiveTextId", new LuaCSFunction(get_LiveTextId), new LuaCSFunction(set_LiveTextId));
		L.RegVar("Index", new LuaCSFunction(get_Index), new LuaCSFunction(set_Index));
		// The Param fields are long, so their callbacks use tolua's int64 push/check helpers
		// instead of the plain number functions the int fields use.
		L.RegVar("Param1", new LuaCSFunction(get_Param1), new LuaCSFunction(set_Param1));
		L.RegVar("Param2", new LuaCSFunction(get_Param2), new LuaCSFunction(set_Param2));
		L.RegVar("Param3", new LuaCSFunction(get_Param3), new LuaCSFunction(set_Param3));
		L.RegVar("Param4", new LuaCSFunction(get_Param4), new LuaCSFunction(set_Param4));
		L.EndClass();
	}
	
	/// <summary>
	/// Unity's MonoPInvokeCallback attribute lets native Lua code call this static method under
	/// ahead-of-time compilation, and every callback in the class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBattleLogic_PlayByPlayContent(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count: New() yields 0 and builds an object, while
			// New(5) yields 1 and raises the error below.
			int n = LuaDLL.lua_gettop(L);
			if (n == 0)
			{
				global::BattleLogic.PlayByPlayContent o = new global::BattleLogic.PlayByPlayContent();
				// Returning 1 tells Lua that one value, the new wrapped object, is on the stack.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error, and the assignment exists only so result is set
				// on every path.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.PlayByPlayContent.New");
			}
		}
		catch (Exception e)
		{
			// Catching here keeps a managed exception from crossing into native Lua code, where it
			// would not unwind correctly.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuarterTime(IntPtr L)
	{
		// obj lives outside the try so the catch can pass whatever was read from slot 1 (null if
		// it was nil or the read failed) to toluaL_exception along with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A wrong type in slot 1 throws InvalidCastException, while a nil slot gives null and
			// the property read throws NullReferenceException, and the catch below reports both
			// cases.
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			int quarterTime = playByPlayContent.QuarterTime;
			// The int is pushed as a Lua integer and 1 is returned as the count of results.
			LuaDLL.lua_pushinteger(L, quarterTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index QuarterTime on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LiveTextId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			int liveTextId = playByPlayContent.LiveTextId;
			LuaDLL.lua_pushinteger(L, liveTextId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LiveTextId on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			int index = playByPlayContent.Index;
			LuaDLL.lua_pushinteger(L, index);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Index on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Param1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			long param = playByPlayContent.Param1;
			// tolua_pushint64 carries the long into Lua with its full 64-bit width instead of as a
			// plain Lua number.
			LuaDLL.tolua_pushint64(L, param);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Param1 on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Param2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			long param = playByPlayContent.Param2;
			LuaDLL.tolua_pushint64(L, param);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Param2 on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Param3(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			long param = playByPlayContent.Param3;
			LuaDLL.tolua_pushint64(L, param);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Param3 on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Param4(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			long param = playByPlayContent.Param4;
			LuaDLL.tolua_pushint64(L, param);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Param4 on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_QuarterTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number, and the (int) cast
			// truncates toward zero, so 3.9 stores 3 and -2.5 stores -2.
			int quarterTime = (int)LuaDLL.luaL_checknumber(L, 2);
			playByPlayContent.QuarterTime = quarterTime;
			// Setters return 0 because they leave nothing on the Lua stack.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index QuarterTime on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LiveTextId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			// LiveTextId uses the same number check and truncation as QuarterTime, so a fractional
			// id like 7.5 is stored as 7.
			int liveTextId = (int)LuaDLL.luaL_checknumber(L, 2);
			playByPlayContent.LiveTextId = liveTextId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LiveTextId on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			// Index follows the same rule: a non-number raises a Lua error, and 2.99 becomes 2.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			playByPlayContent.Index = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Index on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Param1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			// tolua_checkint64 reads slot 2 as a 64-bit value and needs no narrowing cast, unlike
			// the int setters above.
			long num = LuaDLL.tolua_checkint64(L, 2);
			playByPlayContent.Param1 = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Param1 on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Param2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			long num = LuaDLL.tolua_checkint64(L, 2);
			// The value is written straight to the object in slot 1, so every Lua reference to
			// that object sees the change.
			playByPlayContent.Param2 = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Param2 on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Param3(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			// Param3 takes the same int64 check as Param1, and a slot 2 value of the wrong kind
			// raises an error before the assignment runs.
			long num = LuaDLL.tolua_checkint64(L, 2);
			playByPlayContent.Param3 = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Param3 on a nil value");
		}
		return result;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Param4(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::BattleLogic.PlayByPlayContent playByPlayContent = (global::BattleLogic.PlayByPlayContent)obj;
			// As with the other Param setters, nothing is truncated, and a value Lua holds as a
			// 64-bit integer arrives unchanged.
			long num = LuaDLL.tolua_checkint64(L, 2);
			playByPlayContent.Param4 = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Param4 on a nil value");
		}
		// result is 0 on success or the value returned by toluaL_exception, which is the only
		// other path out of this setter.
		return result;
	}
}
