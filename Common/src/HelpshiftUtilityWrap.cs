/*
 * Exposes static HelpshiftUtility calls to Lua as a static library named "HelpshiftUtility", so
 * Register must run on a LuaState before scripts can call them. Each callback reads its arguments
 * from the Lua stack and picks the matching HelpshiftUtility overload by argument count. It
 * returns how many values it pushed, which is zero for every function here. Exceptions from
 * argument checks or from the called code become Lua errors through toluaL_exception instead of
 * escaping into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HelpshiftUtilityWrap
{
	public static void Register(LuaState L)
	{
		// Functions registered between BeginStaticLibs and EndStaticLibs go into that one Lua
		// table, and Lua code must use these exact strings, including the lowercase
		// "showConversation".
		L.BeginStaticLibs("HelpshiftUtility");
		L.RegFunction("Initialize", new LuaCSFunction(HelpshiftUtilityWrap.Initialize));
		L.RegFunction("ShowAllFAQs", new LuaCSFunction(HelpshiftUtilityWrap.ShowAllFAQs));
		L.RegFunction("ShowFAQSection", new LuaCSFunction(HelpshiftUtilityWrap.ShowFAQSection));
		L.RegFunction("ShowSingleFAQ", new LuaCSFunction(HelpshiftUtilityWrap.ShowSingleFAQ));
		L.RegFunction("OnAppQuit", new LuaCSFunction(HelpshiftUtilityWrap.OnAppQuit));
		L.RegFunction("showConversation", new LuaCSFunction(HelpshiftUtilityWrap.showConversation));
		L.EndStaticLibs();
	}
	/// <summary>
	/// The attribute lets the method be handed to native Lua as a callback; its int result is the
	/// number of values left on the stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		int result;
		try
		{
			// Any arguments passed from Lua make this check raise an error before Initialize runs.
			ToLua.CheckArgsCount(L, 0);
			HelpshiftUtility.Initialize();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowAllFAQs(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop is the argument count: zero calls the plain overload, one adds an options
			// dictionary, and any other count raises an error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				HelpshiftUtility.ShowAllFAQs();
				result = 0;
			}
			else if (num == 1)
			{
				// CheckObject raises an error unless argument 1 converts to Dictionary<string,
				// object>.
				Dictionary<string, object> dict = (Dictionary<string, object>)ToLua.CheckObject(L, 1, typeof(Dictionary<string, object>));
				HelpshiftUtility.ShowAllFAQs(dict);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: HelpshiftUtility.ShowAllFAQs");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowFAQSection(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// luaL_checknumber returns a double and the cast truncates toward zero, so 2.9
				// from Lua becomes index 2.
				int index = (int)LuaDLL.luaL_checknumber(L, 1);
				HelpshiftUtility.ShowFAQSection(index);
				result = 0;
			}
			else if (num == 2)
			{
				int index2 = (int)LuaDLL.luaL_checknumber(L, 1);
				Dictionary<string, object> dict = (Dictionary<string, object>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, object>));
				HelpshiftUtility.ShowFAQSection(index2, dict);
				result = 0;
			}
			else
			{
				// Zero arguments, or three or more, end here with a Lua error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: HelpshiftUtility.ShowFAQSection");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSingleFAQ(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				int index = (int)LuaDLL.luaL_checknumber(L, 1);
				HelpshiftUtility.ShowSingleFAQ(index);
				result = 0;
			}
			else if (num == 2)
			{
				// The index is truncated the same way, and the dictionary must come second.
				int index2 = (int)LuaDLL.luaL_checknumber(L, 1);
				Dictionary<string, object> dict = (Dictionary<string, object>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, object>));
				HelpshiftUtility.ShowSingleFAQ(index2, dict);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: HelpshiftUtility.ShowSingleFAQ");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAppQuit(IntPtr L)
	{
		int result;
		try
		{
			// OnAppQuit takes no arguments, so any argument from Lua is an error.
			ToLua.CheckArgsCount(L, 0);
			HelpshiftUtility.OnAppQuit();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showConversation(IntPtr L)
	{
		int result;
		try
		{
			// Follows the same zero-or-one-dictionary rule as ShowAllFAQs.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				HelpshiftUtility.showConversation();
				result = 0;
			}
			else if (num == 1)
			{
				Dictionary<string, object> dict = (Dictionary<string, object>)ToLua.CheckObject(L, 1, typeof(Dictionary<string, object>));
				HelpshiftUtility.showConversation(dict);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: HelpshiftUtility.showConversation");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
