/*
 * Lets Lua create, start, reset, clone and inspect a highlight-run record, a plain object holding
 * a started flag, start and end frames, a team, points and a count of points not from free throws.
 * Start and Reset are passed straight to the C# object, so their effect on these fields lives in
 * that class, not here. The six fields can also be read and written directly as Lua variables.
 * Each callback takes its receiver from stack slot 1, converts values between Lua numbers,
 * booleans or enums and C# types, and reports a failure as a Lua error.
 */
using System;
using LuaInterface;

public class BattleLogic_Manager_HighLightRunWrap
{
	public static void Register(LuaState L)
	{
		// Registered with object as its parent, so every member Lua can reach on this type is
		// listed below.
		L.BeginClass(typeof(BattleLogic.Manager.HighLightRun), typeof(object), null);
		L.RegFunction("Start", Start);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Clone", Clone);
		L.RegFunction("New", _CreateBattleLogic_Manager_HighLightRun);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field gets a getter and a setter, so Lua can overwrite any of them directly,
		// including frames and IsStart, without calling Start or Reset.
		L.RegVar("IsStart", get_IsStart, set_IsStart);
		L.RegVar("StartFrame", get_StartFrame, set_StartFrame);
		L.RegVar("EndFrame", get_EndFrame, set_EndFrame);
		L.RegVar("Team", get_Team, set_Team);
		L.RegVar("Points", get_Points, set_Points);
		L.RegVar("NotFreeThrowNum", get_NotFreeThrowNum, set_NotFreeThrowNum);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBattleLogic_Manager_HighLightRun(IntPtr L)
	{
		int result;
		try
		{
			// The constructor refuses arguments, so any initial values must be assigned after New.
			int num = LuaDLL.lua_gettop(L);
			if (num != 0)
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.Manager.HighLightRun.New");
			}
			BattleLogic.Manager.HighLightRun o = new BattleLogic.Manager.HighLightRun();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three values are required: the instance, a frame number and a team.
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)ToLua.CheckObject<BattleLogic.Manager.HighLightRun>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so a frame of
			// 12.9 becomes 12 and -1.5 becomes -1.
			int frame = (int)LuaDLL.luaL_checknumber(L, 2);
			// The team must be passed as a TeamType enum value; a bare Lua number fails the type
			// check.
			BattleLogic.TeamType team = (BattleLogic.TeamType)ToLua.CheckObject(L, 3, typeof(BattleLogic.TeamType));
			highLightRun.Start(frame, team);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)ToLua.CheckObject<BattleLogic.Manager.HighLightRun>(L, 1);
			highLightRun.Reset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clone(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)ToLua.CheckObject<BattleLogic.Manager.HighLightRun>(L, 1);
			// Clone's result is pushed as a separate Lua object from the receiver, so changing
			// fields on one through Lua does not rebind the other's handle.
			BattleLogic.Manager.HighLightRun o = highLightRun.Clone();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsStart(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does not check the type, so the cast below is what rejects a wrong
			// receiver.
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			bool value = highLightRun.IsStart;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			// obj and the field name go into the error, so reading IsStart through a nil receiver
			// reports that field.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsStart on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StartFrame(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			int startFrame = highLightRun.StartFrame;
			LuaDLL.lua_pushinteger(L, startFrame);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartFrame on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EndFrame(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			int endFrame = highLightRun.EndFrame;
			LuaDLL.lua_pushinteger(L, endFrame);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndFrame on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Team(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			BattleLogic.TeamType e = highLightRun.Team;
			// Boxing as Enum makes Lua receive a TeamType enum object rather than a raw integer,
			// matching what the Team setter and Start expect.
			ToLua.Push(L, (Enum)e);
			result = 1;
		}
		catch (Exception e2)
		{
			result = LuaDLL.toluaL_exception(L, e2, obj, "attempt to index Team on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Points(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			int points = highLightRun.Points;
			LuaDLL.lua_pushinteger(L, points);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Points on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NotFreeThrowNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			int notFreeThrowNum = highLightRun.NotFreeThrowNum;
			LuaDLL.lua_pushinteger(L, notFreeThrowNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NotFreeThrowNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsStart(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			// luaL_checkboolean requires an actual Lua boolean for IsStart; a number is rejected.
			bool isStart = LuaDLL.luaL_checkboolean(L, 2);
			highLightRun.IsStart = isStart;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsStart on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StartFrame(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			// The same double-to-int truncation as in Start applies, so a StartFrame of 7.6 is
			// stored as 7.
			int startFrame = (int)LuaDLL.luaL_checknumber(L, 2);
			highLightRun.StartFrame = startFrame;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartFrame on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EndFrame(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			int endFrame = (int)LuaDLL.luaL_checknumber(L, 2);
			highLightRun.EndFrame = endFrame;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndFrame on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Team(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			// Like Start, the setter accepts only a TeamType enum value.
			BattleLogic.TeamType team = (BattleLogic.TeamType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TeamType));
			highLightRun.Team = team;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Team on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Points(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			// Fractional points are truncated toward zero, so 2.5 is stored as 2.
			int points = (int)LuaDLL.luaL_checknumber(L, 2);
			highLightRun.Points = points;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Points on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NotFreeThrowNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Manager.HighLightRun highLightRun = (BattleLogic.Manager.HighLightRun)obj;
			// NotFreeThrowNum is stored after the same truncation; nothing here checks it against
			// Points, so Lua can set either one freely.
			int notFreeThrowNum = (int)LuaDLL.luaL_checknumber(L, 2);
			highLightRun.NotFreeThrowNum = notFreeThrowNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NotFreeThrowNum on a nil value");
		}
		return result;
	}
}
