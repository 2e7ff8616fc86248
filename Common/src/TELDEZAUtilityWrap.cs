/*
 * Bridges Lua scripts to the static TELDEZAUtility API through tolua. Register binds each Lua name
 * to a private callback. Each callback checks the Lua stack, reads its arguments by position,
 * calls the matching TELDEZAUtility method, pushes any result and returns how many values it
 * pushed. Exceptions raised inside a callback are caught and turned into Lua errors by
 * toluaL_exception. GetInt, GetString and GetString_UTF8 pick an overload from the argument count
 * and, for a single argument, from its Lua type; the other functions require a fixed count.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes the static TELDEZAUtility helpers to Lua. This class holds no table state itself; every call
/// forwards to TELDEZAUtility.
/// </summary>
public class TELDEZAUtilityWrap
{
	public TELDEZAUtilityWrap()
	{
	}

	/// <summary>
	/// Must run on a LuaState before any script calls these functions, because the Lua names exist
	/// only once this registration has happened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registered as a static library, so Lua calls these as TELDEZAUtility.Name(...) without
		// creating an object.
		L.BeginStaticLibs("TELDEZAUtility");
		// Each string is the exact key Lua code calls, spelled as given. Renaming a C# method
		// leaves the Lua name unchanged, but editing a string breaks scripts that use the old name
		// even though the C# still compiles.
		L.RegFunction("LoadTeldezaFile", LoadTeldezaFile);
		L.RegFunction("BufTable", BufTable);
		L.RegFunction("HasId", HasId);
		L.RegFunction("GetRowCount", GetRowCount);
		L.RegFunction("GetColCount", GetColCount);
		L.RegFunction("GetColByName", GetColByName);
		L.RegFunction("BufRow", BufRow);
		L.RegFunction("BufRowByID", BufRowByID);
		L.RegFunction("GetInt", GetInt);
		L.RegFunction("GetRowInt", GetRowInt);
		L.RegFunction("GetString", GetString);
		L.RegFunction("GetRowString", GetRowString);
		L.RegFunction("GetString_UTF8", GetString_UTF8);
		L.RegFunction("GetRowString_UTF8", GetRowString_UTF8);
		L.RegFunction("GetParamterInt", GetParamterInt);
		L.RegFunction("IsContainIllegal", IsContainIllegal);
		L.RegFunction("InitAlllTELDEZAFiles", InitAlllTELDEZAFiles);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method as a callback under ahead-of-time
	/// compilation. Returning 0 tells Lua that the call yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadTeldezaFile(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are required: the file name, and a Lua function wrapped as an
			// Action for TELDEZAUtility to invoke.
			ToLua.CheckArgsCount(L, 2);
			string fileName = ToLua.CheckString(L, 1);
			Action func = (Action)ToLua.CheckDelegate<Action>(L, 2);
			// Nothing is returned to Lua here, and TELDEZAUtility decides when, or whether, the
			// wrapped callback runs.
			TELDEZAUtility.LoadTeldezaFile(fileName, func);
			result = 0;
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error, so a wrong argument count or type
			// shows up in the calling script instead of escaping into native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BufTable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string tabName = ToLua.CheckString(L, 1);
			TELDEZAUtility.BufTable(tabName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasId(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string strTeldeza = ToLua.CheckString(L, 1);
			// The cast truncates the Lua number toward zero, so an id of 7.9 is looked up as 7 and
			// -2.5 as -2.
			int Id = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = TELDEZAUtility.HasId(strTeldeza, Id);
			// Pushes one boolean and returns 1, which Lua reads as the number of results.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRowCount(IntPtr L)
	{
		int result;
		try
		{
			// No table argument is taken, so the count comes from state held inside TELDEZAUtility,
			// not from this call's arguments.
			ToLua.CheckArgsCount(L, 0);
			int rowCount = TELDEZAUtility.GetRowCount();
			LuaDLL.lua_pushinteger(L, rowCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetColCount(IntPtr L)
	{
		int result;
		try
		{
			// As with GetRowCount, the result depends on state held inside TELDEZAUtility.
			ToLua.CheckArgsCount(L, 0);
			int colCount = TELDEZAUtility.GetColCount();
			LuaDLL.lua_pushinteger(L, colCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetColByName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string colName = ToLua.CheckString(L, 1);
			// The column index is pushed unchanged, so whatever TELDEZAUtility returns for an
			// unknown name reaches Lua as-is.
			int colByName = TELDEZAUtility.GetColByName(colName);
			LuaDLL.lua_pushinteger(L, colByName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BufRow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// No value is pushed back and Lua sees the call return nothing, so any effect of the
			// truncated index stays inside TELDEZAUtility.
			int index = (int)LuaDLL.luaL_checknumber(L, 1);
			TELDEZAUtility.BufRow(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BufRowByID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			// Differs from BufRow only in which TELDEZAUtility method receives the truncated
			// number. Neither pushes a result.
			TELDEZAUtility.BufRowByID(id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInt(IntPtr L)
	{
		int result;
		try
		{
			// The argument count from lua_gettop picks the overload: one number, one string, name
			// plus id, or name, id and column name. Any other count, including zero or four, and a
			// single argument that passes neither type test, raises the invalid-arguments error.
			int num = LuaDLL.lua_gettop(L);
			int num2;
			// The int test runs before the string test, so a single argument that passes both
			// reaches GetInt(int). GetString below checks in the opposite order.
			if (num == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int index = (int)LuaDLL.lua_tonumber(L, 1);
				num2 = TELDEZAUtility.GetInt(index);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string self = ToLua.ToString(L, 1);
				num2 = TELDEZAUtility.GetInt(self);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 2)
			{
				// The two- and three-argument forms check no types beforehand. CheckString and
				// luaL_checknumber raise an error themselves when an argument has the wrong type.
				string teldezaName = ToLua.CheckString(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				num2 = TELDEZAUtility.GetInt(teldezaName, id);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				string teldezaName2 = ToLua.CheckString(L, 1);
				int id2 = (int)LuaDLL.luaL_checknumber(L, 2);
				string colName = ToLua.CheckString(L, 3);
				num2 = TELDEZAUtility.GetInt(teldezaName2, id2, colName);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: TELDEZAUtility.GetInt");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRowInt(IntPtr L)
	{
		int result;
		try
		{
			// The argument order here is name, column name, row index. The three-argument GetInt
			// takes name, id, column name instead.
			ToLua.CheckArgsCount(L, 3);
			string teldezaName = ToLua.CheckString(L, 1);
			string colName = ToLua.CheckString(L, 2);
			int rowIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			int rowInt = TELDEZAUtility.GetRowInt(teldezaName, colName, rowIndex);
			LuaDLL.lua_pushinteger(L, rowInt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetString(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The string test comes first here, so a single argument that passes both checks
			// reaches GetString(string), which is the reverse of GetInt.
			if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string name = ToLua.ToString(L, 1);
				string s = TELDEZAUtility.GetString(name);
				LuaDLL.lua_pushstring(L, s);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int colName = (int)LuaDLL.lua_tonumber(L, 1);
				string s2 = TELDEZAUtility.GetString(colName);
				LuaDLL.lua_pushstring(L, s2);
				result = 1;
			}
			else if (num == 2)
			{
				string teldezaName = ToLua.CheckString(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				string s3 = TELDEZAUtility.GetString(teldezaName, id);
				LuaDLL.lua_pushstring(L, s3);
				result = 1;
			}
			else if (num == 3)
			{
				string teldezaName2 = ToLua.CheckString(L, 1);
				int id2 = (int)LuaDLL.luaL_checknumber(L, 2);
				string colName2 = ToLua.CheckString(L, 3);
				string s4 = TELDEZAUtility.GetString(teldezaName2, id2, colName2);
				LuaDLL.lua_pushstring(L, s4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: TELDEZAUtility.GetString");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRowString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string teldezaName = ToLua.CheckString(L, 1);
			string colName = ToLua.CheckString(L, 2);
			int rowIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			string rowString = TELDEZAUtility.GetRowString(teldezaName, colName, rowIndex);
			LuaDLL.lua_pushstring(L, rowString);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetString_UTF8(IntPtr L)
	{
		int result;
		try
		{
			// Uses the same dispatch as GetString, with the string test first, but calls the _UTF8
			// overloads. Counts other than one, two or three raise the invalid-arguments error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string name = ToLua.ToString(L, 1);
				string s = TELDEZAUtility.GetString_UTF8(name);
				LuaDLL.lua_pushstring(L, s);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int colName = (int)LuaDLL.lua_tonumber(L, 1);
				string s2 = TELDEZAUtility.GetString_UTF8(colName);
				LuaDLL.lua_pushstring(L, s2);
				result = 1;
			}
			else if (num == 2)
			{
				string teldezaName = ToLua.CheckString(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				string s3 = TELDEZAUtility.GetString_UTF8(teldezaName, id);
				LuaDLL.lua_pushstring(L, s3);
				result = 1;
			}
			else if (num == 3)
			{
				string teldezaName2 = ToLua.CheckString(L, 1);
				int id2 = (int)LuaDLL.luaL_checknumber(L, 2);
				string colName2 = ToLua.CheckString(L, 3);
				string s4 = TELDEZAUtility.GetString_UTF8(teldezaName2, id2, colName2);
				LuaDLL.lua_pushstring(L, s4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: TELDEZAUtility.GetString_UTF8");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRowString_UTF8(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string teldezaName = ToLua.CheckString(L, 1);
			string colName = ToLua.CheckString(L, 2);
			int rowIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			// Takes the same name, column, row-index order as GetRowString.
			string rowString_UTF = TELDEZAUtility.GetRowString_UTF8(teldezaName, colName, rowIndex);
			LuaDLL.lua_pushstring(L, rowString_UTF);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetParamterInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 1);
			// The index is truncated from the Lua number before lookup, so both 3.0 and 3.99
			// become 3.
			int parameterInt = TELDEZAUtility.GetParamterInt(index);
			LuaDLL.lua_pushinteger(L, parameterInt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsContainIllegal(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string words = ToLua.CheckString(L, 1);
			// Pushes the boolean result. The words string goes to TELDEZAUtility as read from the
			// stack.
			bool b = TELDEZAUtility.IsContainIllegal(words);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAlllTELDEZAFiles(IntPtr L)
	{
		int result;
		try
		{
			// The single argument must be a Lua function. It is wrapped as an Action and handed to
			// TELDEZAUtility as the finish callback.
			ToLua.CheckArgsCount(L, 1);
			Action finishCallBack = (Action)ToLua.CheckDelegate<Action>(L, 1);
			// Returns no values to Lua, and TELDEZAUtility decides whether and when finishCallBack
			// runs.
			TELDEZAUtility.InitAlllTELDEZAFiles(finishCallBack);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
