/*
 * Exposes WechatRespModel.SendAuthResp to Lua as a class. New builds an empty instance, __tostring
 * formats it, and six fields can be read and written from Lua. Each getter takes the instance from
 * stack slot 1 and pushes the field. Each setter also reads the new value from slot 2 and pushes
 * nothing. Failures from a nil or wrong-typed instance, or from a wrong-typed value, are caught
 * and reported to Lua as errors.
 */
using System;
using LuaInterface;

public class WechatRespModel_SendAuthRespWrap
{
	public WechatRespModel_SendAuthRespWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Registers the type with object as its base. The New, __tostring and field entries below
		// must sit between BeginClass and EndClass to be attached to this class.
		L.BeginClass(typeof(WechatRespModel.SendAuthResp), typeof(object), null);
		L.RegFunction("New", _CreateWechatRespModel_SendAuthResp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter for each field, so assigning resp.code in Lua calls
		// set_code and reading it calls get_code.
		L.RegVar("code", get_code, set_code);
		L.RegVar("state", get_state, set_state);
		L.RegVar("url", get_url, set_url);
		L.RegVar("lang", get_lang, set_lang);
		L.RegVar("country", get_country, set_country);
		L.RegVar("errcode", get_errcode, set_errcode);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWechatRespModel_SendAuthResp(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the zero-argument form is supported. New with any argument raises the ctor
			// error instead of ignoring the extra arguments.
			if (num == 0)
			{
				WechatRespModel.SendAuthResp o = new WechatRespModel.SendAuthResp();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WechatRespModel.SendAuthResp.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_code(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read to
		// toluaL_exception. It stays null if ToObject fails, which is the case the nil-index
		// message describes.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A null instance passes the cast and then fails on the field read, while an instance
			// of another type fails at the cast. Both end up in the catch.
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			string s = sendAuthResp.code;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index code on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			string s = sendAuthResp.state;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_url(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			string s = sendAuthResp.url;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index url on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lang(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			string s = sendAuthResp.lang;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lang on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_country(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			string s = sendAuthResp.country;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index country on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_errcode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			int num = sendAuthResp.errcode;
			// errcode is the only integer field and is pushed as a Lua integer, while the other
			// five getters push strings.
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index errcode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_code(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// In a setter, slot 1 holds the instance being assigned to and slot 2 holds the new
			// value.
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			// CheckString raises an error when slot 2 has the wrong type, and because that happens
			// before the assignment, the field stays unchanged.
			string code = ToLua.CheckString(L, 2);
			sendAuthResp.code = code;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index code on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			string state = ToLua.CheckString(L, 2);
			sendAuthResp.state = state;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_url(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			string url = ToLua.CheckString(L, 2);
			sendAuthResp.url = url;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index url on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lang(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			string lang = ToLua.CheckString(L, 2);
			sendAuthResp.lang = lang;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lang on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_country(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			string country = ToLua.CheckString(L, 2);
			sendAuthResp.country = country;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index country on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_errcode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WechatRespModel.SendAuthResp sendAuthResp = (WechatRespModel.SendAuthResp)obj;
			// The Lua number is truncated toward zero before it is stored, so assigning 40.7
			// stores 40 and -1.2 stores -1.
			int errcode = (int)LuaDLL.luaL_checknumber(L, 2);
			sendAuthResp.errcode = errcode;
			// Returns 0 because a field assignment yields no value to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index errcode on a nil value");
		}
		return result;
	}
}
