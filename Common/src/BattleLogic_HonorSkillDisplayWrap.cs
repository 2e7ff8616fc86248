/*
 * Binds the honor-skill display record to Lua as a plain object with a zero-argument constructor
 * and two read-write fields, a 64-bit player id and a list of integer skill types. Lua reads a
 * field through a getter and writes it through a setter; both fetch the record from stack slot 1.
 */
using System;
using LuaInterface;

public class BattleLogic_HonorSkillDisplayWrap
{
	public static void Register(LuaState L)
	{
		// typeof(object) as the parent means Lua sees no C# base class members for this type.
		L.BeginClass(typeof(BattleLogic.HonorSkillDisplay), typeof(object), null);
		L.RegFunction("New", _CreateBattleLogic_HonorSkillDisplay);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("PlayerId", get_PlayerId, set_PlayerId);
		L.RegVar("HonorSkillType", get_HonorSkillType, set_HonorSkillType);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBattleLogic_HonorSkillDisplay(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num != 0)
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.HonorSkillDisplay.New");
			}
			BattleLogic.HonorSkillDisplay o = new BattleLogic.HonorSkillDisplay();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check here, so a wrong receiver fails at the cast. A nil
			// receiver fails when the field is read, and obj with the field name is passed along
			// so the error can say which field was being indexed.
			obj = ToLua.ToObject(L, 1);
			BattleLogic.HonorSkillDisplay honorSkillDisplay = (BattleLogic.HonorSkillDisplay)obj;
			long value = honorSkillDisplay.PlayerId;
			// tolua_pushint64 keeps all 64 bits of the id, which a Lua number (double) could not
			// hold exactly above 2^53.
			LuaDLL.tolua_pushint64(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlayerId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HonorSkillType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.HonorSkillDisplay honorSkillDisplay = (BattleLogic.HonorSkillDisplay)obj;
			System.Collections.Generic.List<int> honorSkillType = honorSkillDisplay.HonorSkillType;
			ToLua.PushSealed<System.Collections.Generic.List<int>>(L, honorSkillType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HonorSkillType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlayerId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.HonorSkillDisplay honorSkillDisplay = (BattleLogic.HonorSkillDisplay)obj;
			// tolua_checkint64 reads the value back as a long, so an id that came from the getter
			// round-trips without loss.
			long playerId = LuaDLL.tolua_checkint64(L, 2);
			honorSkillDisplay.PlayerId = playerId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlayerId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HonorSkillType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.HonorSkillDisplay honorSkillDisplay = (BattleLogic.HonorSkillDisplay)obj;
			// The new value must already be a C# List<int>; a Lua table is not converted and fails
			// the type check.
			System.Collections.Generic.List<int> honorSkillType = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			honorSkillDisplay.HonorSkillType = honorSkillType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HonorSkillType on a nil value");
		}
		return result;
	}
}
