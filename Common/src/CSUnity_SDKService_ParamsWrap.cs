/*
 * Exposes SDKService.Params to Lua so scripts can build the key-value set that LogEvent takes as
 * its second argument. Scripts create one with New, add pairs with Put, and can read or replace
 * the mParams list directly through the property accessors registered here.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class CSUnity_SDKService_ParamsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CSUnity.SDKService.Params), typeof(System.Object), null);
		L.RegFunction("Put", Put);
		L.RegFunction("New", _CreateCSUnity_SDKService_Params);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar makes mParams a property, so reading it in Lua calls get_mParams and assigning it
		// calls set_mParams.
		L.RegVar("mParams", get_mParams, set_mParams);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCSUnity_SDKService_Params(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CSUnity.SDKService.Params obj = new CSUnity.SDKService.Params();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CSUnity.SDKService.Params.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Put(IntPtr L)
	{
		try
		{
			// Put is called with colon syntax, so position 1 is the Params instance and positions
			// 2 and 3 are the key and value strings.
			ToLua.CheckArgsCount(L, 3);
			CSUnity.SDKService.Params obj = (CSUnity.SDKService.Params)ToLua.CheckObject<CSUnity.SDKService.Params>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			obj.Put(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mParams(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so an object of another type fails at the cast and a
			// null one fails at the member access, and both end in the catch.
			o = ToLua.ToObject(L, 1);
			CSUnity.SDKService.Params obj = (CSUnity.SDKService.Params)o;
			System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.String,System.String>> ret = obj.mParams;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mParams on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mParams(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CSUnity.SDKService.Params obj = (CSUnity.SDKService.Params)o;
			// The new value must be a List<KeyValuePair<string,string>>, and any other type raises
			// a Lua error; assigning replaces the whole list rather than merging into it.
			System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.String,System.String>> arg0 = (System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.String,System.String>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.String,System.String>>));
			obj.mParams = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mParams on a nil value");
		}
	}
}
