/*
 * Exposes five static methods of EasyAlphabetArabic.EasyArabicCore to Lua as a static library
 * named "EasyArabicCore". Register must run against a LuaState before Lua code can call any of
 * them. Each callback reads its arguments from the Lua stack, calls the matching core method,
 * pushes one result and returns 1 as the count of pushed values. For the callbacks with an
 * optional trailing integer, the number of arguments picks the form, and an omitted integer is
 * passed as 0.
 */
using System;
using LuaInterface;

public class EasyAlphabetArabic_EasyArabicCoreWrap
{
	/// <summary>
	/// All five functions are registered between BeginStaticLibs and EndStaticLibs, so they belong
	/// to the same library table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("EasyArabicCore");
		L.RegFunction("CorrectString", new LuaCSFunction(EasyAlphabetArabic_EasyArabicCoreWrap.CorrectString));
		L.RegFunction("CorrectWithLineWrapping", new LuaCSFunction(EasyAlphabetArabic_EasyArabicCoreWrap.CorrectWithLineWrapping));
		L.RegFunction("CorrectTextMeshPro", new LuaCSFunction(EasyAlphabetArabic_EasyArabicCoreWrap.CorrectTextMeshPro));
		L.RegFunction("CorrectTextForRich", new LuaCSFunction(EasyAlphabetArabic_EasyArabicCoreWrap.CorrectTextForRich));
		L.RegFunction("IsRTL", new LuaCSFunction(EasyAlphabetArabic_EasyArabicCoreWrap.IsRTL));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback that native Lua code can invoke.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CorrectString(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns how many arguments Lua passed. One argument calls the core with 0
			// as the line value, and two arguments pass the caller's number.
			int num = LuaDLL.lua_gettop(L);
			string text;
			if (num == 1)
			{
				text = ToLua.CheckString(L, 1);
				string s = EasyAlphabetArabic.EasyArabicCore.CorrectString(text, 0);
				LuaDLL.lua_pushstring(L, s);
				result = 1;
			}
			else if (num == 2)
			{
				text = ToLua.CheckString(L, 1);
				// luaL_checknumber yields a double, and the cast truncates toward zero, so 2.7
				// becomes 2 and -1.5 becomes -1.
				int line = (int)LuaDLL.luaL_checknumber(L, 2);
				string s2 = EasyAlphabetArabic.EasyArabicCore.CorrectString(text, line);
				LuaDLL.lua_pushstring(L, s2);
				result = 1;
			}
			else
			{
				// Any other count, such as zero or three arguments, raises a Lua error with this
				// message and skips the core call.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: EasyAlphabetArabic.EasyArabicCore.CorrectString");
			}
		}
		catch (Exception e)
		{
			// A managed exception thrown anywhere above is turned into a Lua error for the caller,
			// and its return value becomes this callback's result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CorrectWithLineWrapping(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			string text;
			if (num == 2)
			{
				text = ToLua.CheckString(L, 1);
				// CheckObject raises a Lua error if argument 2 is not a UnityEngine.UI.Text.
				UnityEngine.UI.Text text2 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
				string s = EasyAlphabetArabic.EasyArabicCore.CorrectWithLineWrapping(text, text2, 0);
				LuaDLL.lua_pushstring(L, s);
				result = 1;
			}
			else if (num == 3)
			{
				text = ToLua.CheckString(L, 1);
				UnityEngine.UI.Text text2 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
				// This is the three-argument form. With only two arguments, the branch above
				// passes 0 instead.
				int lineId = (int)LuaDLL.luaL_checknumber(L, 3);
				string s2 = EasyAlphabetArabic.EasyArabicCore.CorrectWithLineWrapping(text, text2, lineId);
				LuaDLL.lua_pushstring(L, s2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: EasyAlphabetArabic.EasyArabicCore.CorrectWithLineWrapping");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CorrectTextMeshPro(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			string text;
			if (num == 1)
			{
				text = ToLua.CheckString(L, 1);
				string s = EasyAlphabetArabic.EasyArabicCore.CorrectTextMeshPro(text, 0);
				LuaDLL.lua_pushstring(L, s);
				result = 1;
			}
			else if (num == 2)
			{
				text = ToLua.CheckString(L, 1);
				// The same truncating cast applies here, so 3.9 is passed as 3.
				int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
				string s2 = EasyAlphabetArabic.EasyArabicCore.CorrectTextMeshPro(text, num2);
				LuaDLL.lua_pushstring(L, s2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: EasyAlphabetArabic.EasyArabicCore.CorrectTextMeshPro");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CorrectTextForRich(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			string text;
			if (num == 1)
			{
				text = ToLua.CheckString(L, 1);
				string s = EasyAlphabetArabic.EasyArabicCore.CorrectTextForRich(text, 0);
				LuaDLL.lua_pushstring(L, s);
				result = 1;
			}
			else if (num == 2)
			{
				text = ToLua.CheckString(L, 1);
				int lineId = (int)LuaDLL.luaL_checknumber(L, 2);
				string s2 = EasyAlphabetArabic.EasyArabicCore.CorrectTextForRich(text, lineId);
				LuaDLL.lua_pushstring(L, s2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: EasyAlphabetArabic.EasyArabicCore.CorrectTextForRich");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsRTL(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount requires exactly one argument, because IsRTL has no optional form.
			ToLua.CheckArgsCount(L, 1);
			string word = ToLua.CheckString(L, 1);
			bool b = EasyAlphabetArabic.EasyArabicCore.IsRTL(word);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
