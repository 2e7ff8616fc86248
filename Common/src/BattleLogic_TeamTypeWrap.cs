/*
 * Exposes the TeamType enum to Lua: Register publishes read-only Home and Away values and an
 * IntToEnum converter, then installs the type check and push delegates that ToLua uses for
 * TeamType.
 */
using UnityEngine;
using System;
using LuaInterface;
using BattleLogic;

public class BattleLogic_TeamTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TeamType));
		L.RegVar("Home", get_Home, null);
		L.RegVar("Away", get_Away, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<TeamType>.Check = CheckType;
		StackTraits<TeamType>.Push = Push;
	}

	static void Push(IntPtr L, TeamType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(TeamType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Home(IntPtr L)
	{
		ToLua.Push(L, TeamType.Home);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Away(IntPtr L)
	{
		ToLua.Push(L, TeamType.Away);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads argument 1 as a Lua number and truncates it, so 1.9 becomes 1; the enum cast does
		// no range check.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		TeamType o = (TeamType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
