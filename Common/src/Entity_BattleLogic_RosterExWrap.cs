/*
 * Registers RosterEx with a ToLua state so Lua scripts can construct it and read or write
 * ChemicalReaction and CurMorale. Register must run on the state before Lua uses the class. Each
 * callback reads its arguments off the Lua stack and returns the number of results it pushed.
 * Exceptions thrown inside a callback are caught and turned into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Entity.BattleLogic.RosterEx to Lua: a Roster (its members come through the base) with
/// the chemistry and current morale that GameInfoInitHelper.InitGameInfoByRandomSeedRosters reads.
/// </summary>
public class Entity_BattleLogic_RosterExWrap
{
	public static void Register(LuaState L)
	{
		// Naming Roster as the base lets Lua reach the inherited Roster members through the base
		// class registration.
		L.BeginClass(typeof(Entity.BattleLogic.RosterEx), typeof(Entity.BattleLogic.Roster), null);
		L.RegFunction("New", (LuaCSFunction)_CreateEntity_BattleLogic_RosterEx);
		L.RegFunction("__tostring", (LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("ChemicalReaction", (LuaCSFunction)get_ChemicalReaction, (LuaCSFunction)set_ChemicalReaction);
		L.RegVar("CurMorale", (LuaCSFunction)get_CurMorale, (LuaCSFunction)set_CurMorale);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEntity_BattleLogic_RosterEx(IntPtr L)
	{
		try
		{
			// New takes no arguments; any argument count other than zero raises a Lua error
			// instead of building an object.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Entity.BattleLogic.RosterEx obj = new Entity.BattleLogic.RosterEx();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Entity.BattleLogic.RosterEx.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChemicalReaction(IntPtr L)
	{
		// Declared outside the try so the catch can pass along whatever was read from stack slot 1
		// together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.RosterEx obj = (Entity.BattleLogic.RosterEx)o;
			int ret = obj.ChemicalReaction;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChemicalReaction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurMorale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.RosterEx obj = (Entity.BattleLogic.RosterEx)o;
			int ret = obj.CurMorale;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurMorale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChemicalReaction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.RosterEx obj = (Entity.BattleLogic.RosterEx)o;
			// luaL_checknumber raises a Lua error for a non-number argument, and the cast to int
			// drops any fraction, so 2.7 from Lua stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChemicalReaction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChemicalReaction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurMorale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.RosterEx obj = (Entity.BattleLogic.RosterEx)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CurMorale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurMorale on a nil value");
		}
	}
}
