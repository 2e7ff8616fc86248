/*
 * Exposes the AppFacade singleton to Lua through ToLua. Register declares the class with Facade as
 * its base, then maps Restart, __tostring and ten static read-only properties onto the callbacks
 * below. Each callback reads or calls AppFacade, pushes at most one value onto the Lua stack and
 * returns how many values it left there. An exception becomes a Lua error through toluaL_exception
 * and does not pass back into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds AppFacade to Lua: the running app's managers as static read-only members, and Restart.
/// ObjPools and Lua are marked NoToLua and stay out.
/// </summary>
public class AppFacadeWrap
{
	public static void Register(LuaState L)
	{
		// All RegFunction and RegVar calls must sit between BeginClass and EndClass so they land
		// in this class's table; passing a null setter makes each property read-only from Lua.
		L.BeginClass(typeof(AppFacade), typeof(TalveNia.Framework.Facade), null);
		L.RegFunction("Restart", Restart);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("CommonObject", get_CommonObject, null);
		L.RegVar("CommonScript", get_CommonScript, null);
		L.RegVar("Text", get_Text, null);
		L.RegVar("Audios", get_Audios, null);
		L.RegVar("Assets", get_Assets, null);
		L.RegVar("Sche", get_Sche, null);
		L.RegVar("Net", get_Net, null);
		L.RegVar("Gui", get_Gui, null);
		L.RegVar("Msg", get_Msg, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method back in ahead-of-time builds such
	/// as IL2CPP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Restart(IntPtr L)
	{
		try
		{
			// Expects exactly one argument, the AppFacade itself, as passed by the colon call
			// obj:Restart(). Returning 0 means Lua gets no results.
			ToLua.CheckArgsCount(L, 1);
			AppFacade obj = (AppFacade)ToLua.CheckObject<AppFacade>(L, 1);
			obj.Restart();
			return 0;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error, and its return value goes straight back to
			// Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Each getter returns 1 for the single value it pushed; the getters differ only in
			// which ToLua push helper they use.
			ToLua.Push(L, AppFacade.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CommonObject(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, AppFacade.CommonObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CommonScript(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AppFacade.CommonScript);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Text(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, AppFacade.Text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Audios(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, AppFacade.Audios);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Assets(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, AppFacade.Assets);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sche(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, AppFacade.Sche);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Net(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, AppFacade.Net);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Gui(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, AppFacade.Gui);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Msg(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, AppFacade.Msg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
