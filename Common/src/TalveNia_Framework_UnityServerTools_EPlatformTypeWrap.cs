/*
 * Exposes the platform enum to Lua: Register opens an enum table, binds each member name to a
 * read-only getter that pushes that value, adds IntToEnum for numeric conversion, then installs
 * check and push hooks for this enum type.
 */
using System;
using LuaInterface;

public class TalveNia_Framework_UnityServerTools_EPlatformTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TalveNia.Framework.UnityServerTools.EPlatformType));
		L.RegVar("FACEBOOK", get_FACEBOOK, null);
		L.RegVar("GAME_CENTER", get_GAME_CENTER, null);
		L.RegVar("GOOGLE_PLAY", get_GOOGLE_PLAY, null);
		L.RegVar("WECHAT", get_WECHAT, null);
		L.RegVar("NULL", get_NULL, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic argument-checking and pushing code handle this enum.
		TypeTraits<TalveNia.Framework.UnityServerTools.EPlatformType>.Check = CheckType;
		StackTraits<TalveNia.Framework.UnityServerTools.EPlatformType>.Push = Push;
	}

	static void Push(IntPtr L, TalveNia.Framework.UnityServerTools.EPlatformType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(TalveNia.Framework.UnityServerTools.EPlatformType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FACEBOOK(IntPtr L)
	{
		// Each getter leaves one value on the Lua stack, so it returns 1 as its result count.
		ToLua.Push(L, TalveNia.Framework.UnityServerTools.EPlatformType.FACEBOOK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GAME_CENTER(IntPtr L)
	{
		ToLua.Push(L, TalveNia.Framework.UnityServerTools.EPlatformType.GAME_CENTER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GOOGLE_PLAY(IntPtr L)
	{
		ToLua.Push(L, TalveNia.Framework.UnityServerTools.EPlatformType.GOOGLE_PLAY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WECHAT(IntPtr L)
	{
		ToLua.Push(L, TalveNia.Framework.UnityServerTools.EPlatformType.WECHAT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NULL(IntPtr L)
	{
		ToLua.Push(L, TalveNia.Framework.UnityServerTools.EPlatformType.NULL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, so the cast truncates toward zero: 2.7 becomes 2, and a
		// non-numeric argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast accepts any int, so numbers without a named member pass through unchanged.
		TalveNia.Framework.UnityServerTools.EPlatformType o = (TalveNia.Framework.UnityServerTools.EPlatformType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
