/*
 * Exposes the static calls of CSUnity.SDKService to Lua scripts through ToLua. Register must run
 * against a LuaState before scripts can use these names. Each entry then reads its arguments from
 * the Lua stack, checks their count and types, forwards them to SDKService and returns how many
 * values it pushed. Overloads are chosen by argument count, and a missing callback or parameter
 * bag is passed on as null. An exception from argument checks or from the SDK call becomes a Lua
 * error instead of crossing back into native code.
 */
using System;
using LuaInterface;

public class CSUnity_SDKServiceWrap
{
	/// <summary>
	/// Binds each Lua-visible name to its callback inside one class table, so BeginClass and
	/// EndClass must bracket the registrations.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CSUnity.SDKService), typeof(System.Object), null);
		L.RegFunction("Init", Init);
		L.RegFunction("SignIn", SignIn);
		L.RegFunction("SignOut", SignOut);
		L.RegFunction("LogEvent", LogEvent);
		L.RegFunction("LogRegister", LogRegister);
		L.RegFunction("LogPurchase", LogPurchase);
		L.RegFunction("LogLogin", LogLogin);
		// Lua creates instances with New(), which maps to the constructor wrapper below.
		L.RegFunction("New", _CreateCSUnity_SDKService);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so it can be handed to Lua as a
	/// function pointer under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCSUnity_SDKService(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, and only the zero-argument
			// constructor is accepted.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CSUnity.SDKService obj = new CSUnity.SDKService();
				ToLua.PushObject(L, obj);
				// Returns 1 because exactly one value, the new object, was left on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CSUnity.SDKService.New");
			}
		}
		catch(Exception e)
		{
			// The C# exception is raised as a Lua error so it does not unwind through the native
			// Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init takes no arguments, so passing any raises a Lua error before the SDK is
			// touched.
			ToLua.CheckArgsCount(L, 0);
			CSUnity.SDKService.Init();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SignIn(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// With no callback given, SignIn receives null.
				CSUnity.SDKService.SignIn(null);
				return 0;
			}
			else if (count == 1)
			{
				// A Lua function at position 1 is wrapped as an Action<string>, and any other type
				// raises an error.
				System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 1);
				CSUnity.SDKService.SignIn(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CSUnity.SDKService.SignIn");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SignOut(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Same overloads as SignIn: no argument means a null callback.
				CSUnity.SDKService.SignOut(null);
				return 0;
			}
			else if (count == 1)
			{
				System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 1);
				CSUnity.SDKService.SignOut(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CSUnity.SDKService.SignOut");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument logs only the event name with null parameters, while two add a Params
			// object built in Lua.
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				CSUnity.SDKService.LogEvent(arg0, null);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				CSUnity.SDKService.Params arg1 = (CSUnity.SDKService.Params)ToLua.CheckObject<CSUnity.SDKService.Params>(L, 2);
				CSUnity.SDKService.LogEvent(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CSUnity.SDKService.LogEvent");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogRegister(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
			CSUnity.SDKService.LogRegister(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogPurchase(IntPtr L)
	{
		try
		{
			// All eight arguments are required in this order: three strings, a number, two
			// strings, a boolean and a number.
			ToLua.CheckArgsCount(L, 8);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			System.String arg2 = ToLua.CheckString(L, 3);
			// luaL_checknumber returns a double, so the cast drops any fraction; for example, 9.99
			// becomes 9.
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.String arg4 = ToLua.CheckString(L, 5);
			System.String arg5 = ToLua.CheckString(L, 6);
			System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 7);
			int arg7 = (int)LuaDLL.luaL_checknumber(L, 8);
			CSUnity.SDKService.LogPurchase(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
			// Same truncation as in LogPurchase: 2.5 gives 2.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			CSUnity.SDKService.LogLogin(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
