/*
 * Exposes IOUtility file helpers to Lua as the static library "IOUtility", registered by Register.
 * Each callback requires an exact argument count and converts each stack slot to its C# type in
 * order. It then calls IOUtility and returns how many results it pushed: one for the two loaders
 * and zero for the rest. Failed checks and thrown exceptions both become Lua errors via
 * toluaL_exception.
 */
using System;
using System.IO;
using LuaInterface;

public class IOUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("IOUtility");
		L.RegFunction("Delete", new LuaCSFunction(IOUtilityWrap.Delete));
		L.RegFunction("LoadBytes", new LuaCSFunction(IOUtilityWrap.LoadBytes));
		L.RegFunction("LoadStr", new LuaCSFunction(IOUtilityWrap.LoadStr));
		L.RegFunction("SaveStr", new LuaCSFunction(IOUtilityWrap.SaveStr));
		L.RegFunction("SaveStream", new LuaCSFunction(IOUtilityWrap.SaveStream));
		L.EndStaticLibs();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Delete(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckString raises an error unless argument 1 is usable as a string.
			string path = ToLua.CheckString(L, 1);
			IOUtility.Delete(path);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadBytes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string path = ToLua.CheckString(L, 1);
			byte[] array = IOUtility.LoadBytes(path);
			// The bytes go through the Array overload of ToLua.Push, and returning 1 tells Lua
			// that one result is on the stack.
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadStr(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string path = ToLua.CheckString(L, 1);
			string s = IOUtility.LoadStr(path);
			// The loaded text is pushed as a Lua string, and that single value is the result.
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveStr(IntPtr L)
	{
		int result;
		try
		{
			// Arguments are path, content and an append flag in that order, and luaL_checkboolean
			// raises an error unless argument 3 is a boolean.
			ToLua.CheckArgsCount(L, 3);
			string path = ToLua.CheckString(L, 1);
			string content = ToLua.CheckString(L, 2);
			bool append = LuaDLL.luaL_checkboolean(L, 3);
			IOUtility.SaveStr(path, content, append);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveStream(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string path = ToLua.CheckString(L, 1);
			// Argument 2 must be a MemoryStream object passed from C#, otherwise CheckObject
			// raises an error.
			MemoryStream stream = (MemoryStream)ToLua.CheckObject<MemoryStream>(L, 2);
			bool append = LuaDLL.luaL_checkboolean(L, 3);
			IOUtility.SaveStream(path, stream, append);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
