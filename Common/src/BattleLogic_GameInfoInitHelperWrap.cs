/*
 * Exposes the static methods and the parameterless constructor of BattleLogic.GameInfoInitHelper
 * to Lua through ToLua. Register builds the Lua class table and binds each Lua-visible name to one
 * of the static callbacks below. Each callback reads its arguments from Lua stack positions 1 to n
 * and converts them to C# types. It then calls the matching helper method and pushes any result
 * back. Its return value is the count of values pushed, and any C# exception is turned into a Lua
 * error.
 */
using System;
using LuaInterface;

public class BattleLogic_GameInfoInitHelperWrap
{
	public BattleLogic_GameInfoInitHelperWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Each RegFunction call sits between BeginClass and EndClass so that the name lands in
		// this class's table, with System.Object as its base.
		L.BeginClass(typeof(BattleLogic.GameInfoInitHelper), typeof(System.Object), null);
		L.RegFunction("InitGameInfoByRandomSeedRosters", InitGameInfoByRandomSeedRosters);
		L.RegFunction("InitGameInfoFromDB", InitGameInfoFromDB);
		L.RegFunction("ModifyLeagueLevel", ModifyLeagueLevel);
		L.RegFunction("GetIsHomeAdvatage", GetIsHomeAdvatage);
		L.RegFunction("InitGameInfoByRandomSeed", InitGameInfoByRandomSeed);
		// "New" is the Lua-side constructor, and __tostring uses ToLua's generic object-to-string
		// conversion.
		L.RegFunction("New", _CreateBattleLogic_GameInfoInitHelper);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBattleLogic_GameInfoInitHelper(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed from Lua, and the constructor
			// accepts only zero.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				BattleLogic.GameInfoInitHelper obj = new BattleLogic.GameInfoInitHelper();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error naming the call, so any arguments at all are
				// rejected here.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.GameInfoInitHelper.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions from the helper or from argument checks are reported to the Lua caller as
			// Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGameInfoByRandomSeedRosters(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises an error unless exactly three arguments were passed.
			ToLua.CheckArgsCount(L, 3);
			// luaL_checknumber yields a double, and the int cast drops the fraction, so 3.7
			// arrives as 3.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// CheckObject raises an error if the value at that stack slot is not a RosterEx.
			Entity.BattleLogic.RosterEx arg1 = (Entity.BattleLogic.RosterEx)ToLua.CheckObject<Entity.BattleLogic.RosterEx>(L, 2);
			Entity.BattleLogic.RosterEx arg2 = (Entity.BattleLogic.RosterEx)ToLua.CheckObject<Entity.BattleLogic.RosterEx>(L, 3);
			BattleLogic.GameInfo o = BattleLogic.GameInfoInitHelper.InitGameInfoByRandomSeedRosters(arg0, arg1, arg2);
			// Returning 1 tells Lua that one value, the new GameInfo, was pushed.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGameInfoFromDB(IntPtr L)
	{
		try
		{
			// The argument count selects the helper overload. Five args call the shortest form,
			// six add an int at slot 6, and seven add a boolean at slot 7.
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				Entity.DBEntity.TeamBasicInfo arg1 = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 2);
				Entity.DBEntity.TeamBasicInfo arg2 = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 3);
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				BattleLogic.GameInfo o = BattleLogic.GameInfoInitHelper.InitGameInfoFromDB(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				Entity.DBEntity.TeamBasicInfo arg1 = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 2);
				Entity.DBEntity.TeamBasicInfo arg2 = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 3);
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				System.Int32 arg5 = (int)LuaDLL.luaL_checknumber(L, 6);
				BattleLogic.GameInfo o = BattleLogic.GameInfoInitHelper.InitGameInfoFromDB(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7)
			{
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				Entity.DBEntity.TeamBasicInfo arg1 = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 2);
				Entity.DBEntity.TeamBasicInfo arg2 = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 3);
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				System.Int32 arg5 = (int)LuaDLL.luaL_checknumber(L, 6);
				// luaL_checkboolean raises an error unless slot 7 holds a Lua boolean.
				System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 7);
				BattleLogic.GameInfo o = BattleLogic.GameInfoInitHelper.InitGameInfoFromDB(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any count other than 5, 6 or 7 matches no overload and is rejected.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfoInitHelper.InitGameInfoFromDB");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ModifyLeagueLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Entity.DBEntity.TeamBasicInfo arg1 = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 2);
			Entity.DBEntity.TeamBasicInfo arg2 = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 3);
			BattleLogic.GameInfoInitHelper.ModifyLeagueLevel(arg0, arg1, arg2);
			// The helper returns nothing, so nothing is pushed and the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIsHomeAdvatage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = BattleLogic.GameInfoInitHelper.GetIsHomeAdvatage(arg0, arg1);
			// The result is pushed as a native Lua boolean rather than as a wrapped object.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGameInfoByRandomSeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The single argument is truncated to an int seed before the helper builds the
			// GameInfo from it.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			BattleLogic.GameInfo o = BattleLogic.GameInfoInitHelper.InitGameInfoByRandomSeed(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
