/*
 * Exposes Entity.DBEntity.DBPlayer to Lua scripts through the ToLua bridge. Register builds the
 * Lua class table between BeginClass and EndClass: each method is added with RegFunction, and each
 * field is added with RegVar as a getter and setter pair. Every callback below follows one
 * pattern. It reads the self object and its arguments from the Lua stack by position, calls or
 * assigns on the C# object, pushes any result, and returns how many values it pushed. C#
 * exceptions never cross into Lua as they are; each catch turns them into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder for the binding callbacks. It keeps no state of its own, so all data lives on the
/// DBPlayer instances that Lua passes in.
/// </summary>
public class Entity_DBEntity_DBPlayerWrap
{
	/// <summary>
	/// Must run on a LuaState before any script touches DBPlayer. The string names given here are
	/// the keys scripts use, so renaming one breaks matching Lua code without any compile error.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table with System.Object as its base, so every registration until
		// EndClass attaches to DBPlayer.
		L.BeginClass(typeof(Entity.DBEntity.DBPlayer), typeof(System.Object));
		L.RegFunction("GetBornTeamId", GetBornTeamId);
		L.RegFunction("SetCurTeamId", SetCurTeamId);
		L.RegFunction("GetAttrValue", GetAttrValue);
		L.RegFunction("GetPotential", GetPotential);
		L.RegFunction("GetAttrValueByAttrIndex", GetAttrValueByAttrIndex);
		L.RegFunction("GetAttrOriginalValueByAttrIndex", GetAttrOriginalValueByAttrIndex);
		L.RegFunction("GetBMIRealValue", GetBMIRealValue);
		L.RegFunction("GetBestRole", GetBestRole);
		L.RegFunction("SetBornInfo", SetBornInfo);
		// New is the Lua-side constructor, and __tostring lets Lua's tostring and print use the
		// library's ToString helper on a DBPlayer.
		L.RegFunction("New", _CreateEntity_DBEntity_DBPlayer);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so every field listed here can be both read
		// and assigned from Lua with plain field syntax.
		L.RegVar("_id", get__id, set__id);
		L.RegVar("country", get_country, set_country);
		L.RegVar("name", get_name, set_name);
		L.RegVar("age", get_age, set_age);
		L.RegVar("birth_season", get_birth_season, set_birth_season);
		L.RegVar("number", get_number, set_number);
		L.RegVar("main_hand", get_main_hand, set_main_hand);
		L.RegVar("height_ms", get_height_ms, set_height_ms);
		L.RegVar("height_is", get_height_is, set_height_is);
		L.RegVar("preferred_zone", get_preferred_zone, set_preferred_zone);
		L.RegVar("belong_ai", get_belong_ai, set_belong_ai);
		L.RegVar("BMI", get_BMI, set_BMI);
		L.RegVar("Injure", get_Injure, set_Injure);
		L.RegVar("InjureTime", get_InjureTime, set_InjureTime);
		L.RegVar("Face", get_Face, set_Face);
		L.RegVar("sz_attribute", get_sz_attribute, set_sz_attribute);
		L.RegVar("historyMax_arrtrbute", get_historyMax_arrtrbute, set_historyMax_arrtrbute);
		L.RegVar("LastDailyTrainingRestoreTime", get_LastDailyTrainingRestoreTime, set_LastDailyTrainingRestoreTime);
		L.RegVar("DailyTrainingPhysical", get_DailyTrainingPhysical, set_DailyTrainingPhysical);
		L.RegVar("LastDailyTrainingType", get_LastDailyTrainingType, set_LastDailyTrainingType);
		L.RegVar("JoinTime", get_JoinTime, set_JoinTime);
		L.RegVar("Popularity", get_Popularity, set_Popularity);
		L.RegVar("IsInSell", get_IsInSell, set_IsInSell);
		L.RegVar("SellFinishTime", get_SellFinishTime, set_SellFinishTime);
		L.RegVar("CareerStat", get_CareerStat, set_CareerStat);
		L.RegVar("Star", get_Star, set_Star);
		L.RegVar("Salary", get_Salary, set_Salary);
		L.RegVar("Status", get_Status, set_Status);
		L.RegVar("CreateTime", get_CreateTime, set_CreateTime);
		L.RegVar("LastAgeAddTime", get_LastAgeAddTime, set_LastAgeAddTime);
		L.RegVar("LastWatchADTime", get_LastWatchADTime, set_LastWatchADTime);
		L.RegVar("IsDraft", get_IsDraft, set_IsDraft);
		L.RegVar("History", get_History, set_History);
		L.RegVar("CouldEnterHallOfFame", get_CouldEnterHallOfFame, set_CouldEnterHallOfFame);
		L.RegVar("TrainingVersion", get_TrainingVersion, set_TrainingVersion);
		L.RegVar("MarketPlayerType", get_MarketPlayerType, set_MarketPlayerType);
		L.RegVar("TrainerLevel", get_TrainerLevel, set_TrainerLevel);
		L.RegVar("TrainerType", get_TrainerType, set_TrainerType);
		L.RegVar("RetireTime", get_RetireTime, set_RetireTime);
		// Closes the class table opened by BeginClass. The two calls must stay paired, with all
		// registrations between them.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback under ahead-of-time compilation. Every
	/// entry point registered above carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEntity_DBEntity_DBPlayer(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack. Only zero is accepted, so scripts must
			// call DBPlayer.New() with a dot. A colon call passes the class table as an argument
			// and falls into the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Entity.DBEntity.DBPlayer obj = new Entity.DBEntity.DBPlayer();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message. Returning its value keeps the
				// callback's int contract.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Entity.DBEntity.DBPlayer.New");
			}
		}
		catch(Exception e)
		{
			// An exception from the DBPlayer constructor becomes a Lua error instead of unwinding
			// through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBornTeamId(IntPtr L)
	{
		try
		{
			// Exactly one stack value, the player itself, is allowed. obj:GetBornTeamId() passes,
			// while a call with extra arguments raises a Lua error before the method runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a value that is not a DBPlayer. The field accessors further down
			// use the unchecked ToObject instead.
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)ToLua.CheckObject<Entity.DBEntity.DBPlayer>(L, 1);
			long o = obj.GetBornTeamId();
			// The long result goes out through the int64 helper, which matches tolua_checkint64 on
			// the way in, so the id keeps all 64 bits.
			LuaDLL.tolua_pushint64(L, o);
			// Returning 1 tells Lua that one result sits on the stack.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCurTeamId(IntPtr L)
	{
		try
		{
			// Two stack values are required: self at index 1 and the new id at index 2.
			ToLua.CheckArgsCount(L, 2);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)ToLua.CheckObject<Entity.DBEntity.DBPlayer>(L, 1);
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.SetCurTeamId(arg0);
			// Returns 0 because nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttrValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)ToLua.CheckObject<Entity.DBEntity.DBPlayer>(L, 1);
			// The attribute argument goes through the non-generic CheckObject with
			// Entity.PlayerAttribute as the expected type. A Lua value that does not map to that
			// type raises an error before GetAttrValue runs.
			Entity.PlayerAttribute arg0 = (Entity.PlayerAttribute)ToLua.CheckObject(L, 2, typeof(Entity.PlayerAttribute));
			int o = obj.GetAttrValue(arg0);
			// The int result reaches Lua as an integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPotential(IntPtr L)
	{
		try
		{
			// Takes self only. The potential is computed inside DBPlayer and pushed as a Lua
			// integer.
			ToLua.CheckArgsCount(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)ToLua.CheckObject<Entity.DBEntity.DBPlayer>(L, 1);
			int o = obj.GetPotential();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttrValueByAttrIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)ToLua.CheckObject<Entity.DBEntity.DBPlayer>(L, 1);
			// luaL_checknumber reads a double, and the cast drops any fraction toward zero. An
			// index of 2.9 arrives as 2, and -0.5 arrives as 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Any range check on the index is left to DBPlayer. An exception it throws reaches Lua
			// as an error through the catch.
			int o = obj.GetAttrValueByAttrIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttrOriginalValueByAttrIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)ToLua.CheckObject<Entity.DBEntity.DBPlayer>(L, 1);
			// Uses the same truncating conversion as GetAttrValueByAttrIndex. Only the DBPlayer
			// method called differs.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetAttrOriginalValueByAttrIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBMIRealValue(IntPtr L)
	{
		try
		{
			// Self is the only argument. The int that GetBMIRealValue derives is pushed back
			// unchanged.
			ToLua.CheckArgsCount(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)ToLua.CheckObject<Entity.DBEntity.DBPlayer>(L, 1);
			int o = obj.GetBMIRealValue();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBestRole(IntPtr L)
	{
		try
		{
			// Takes self only and returns whatever int GetBestRole picks. This wrapper does not
			// interpret the value.
			ToLua.CheckArgsCount(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)ToLua.CheckObject<Entity.DBEntity.DBPlayer>(L, 1);
			int o = obj.GetBestRole();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBornInfo(IntPtr L)
	{
		try
		{
			// The stack count, including self, picks the overload. Seven values call the
			// six-argument SetBornInfo, eight values call the seven-argument one, and any other
			// count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)ToLua.CheckObject<Entity.DBEntity.DBPlayer>(L, 1);
				// Stack positions map to parameters in order: 2 and 3 as ints, 4 as a 64-bit
				// integer, 5 as a string, and 6 and 7 as ints. The int casts truncate fractions,
				// so 4.6 becomes 4.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				long arg2 = (long)LuaDLL.tolua_checkint64(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				// Every argument is checked before this call, so a bad argument raises a Lua error
				// before the player is changed at all.
				obj.SetBornInfo(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)ToLua.CheckObject<Entity.DBEntity.DBPlayer>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				long arg2 = (long)LuaDLL.tolua_checkint64(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				// This eighth value, read as a truncated int, is the only difference from the
				// seven-value branch.
				int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				obj.SetBornInfo(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				// Reached for counts such as 6 or 9, before any argument is read.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Entity.DBEntity.DBPlayer.SetBornInfo");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__id(IntPtr L)
	{
		// o is declared outside the try so that the catch can still pass it to toluaL_exception
		// after a failure.
		object o = null;

		try
		{
			// ToObject does no type check. The cast below throws for an object of another type,
			// and the catch passes o with a nil-index message for the case where no object came
			// back.
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			long ret = obj._id;
			// The long goes out through the int64 helper, which matches the tolua_checkint64 read
			// in set__id, so the value round-trips as 64 bits.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_country(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.country;
			// The int field is pushed as a Lua integer. A failure reports "country" in its message
			// so the Lua error points at this field.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index country on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			string ret = obj.name;
			// The string goes to Lua through lua_pushstring. Scripts get a Lua string, not a
			// reference to the C# object.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_age(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.age;
			// Pushed as a Lua integer. Reading age from Lua has no side effect on the player.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index age on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_birth_season(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.birth_season;
			// Same integer path as the other int fields. The catch message names birth_season.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index birth_season on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_number(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.number;
			// The stored int is pushed as it is. The setter below is where fractional input gets
			// truncated.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index number on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_main_hand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.main_hand;
			// Pushed as an integer. This wrapper gives no meaning to its values.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index main_hand on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_height_ms(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.height_ms;
			// An int field, unlike height_is, which the next getter returns as a string.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height_ms on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_height_is(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			string ret = obj.height_is;
			// The string field is pushed with lua_pushstring, the same path as name.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height_is on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preferred_zone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			string ret = obj.preferred_zone;
			// Returned to Lua as a string through lua_pushstring.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preferred_zone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_belong_ai(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.belong_ai;
			// Pushed as a Lua integer. The field is read directly, with no DBPlayer method
			// involved.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index belong_ai on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BMI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.BMI;
			// Returns the stored BMI field. GetBMIRealValue above is a separate method call that
			// may give a different number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BMI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Injure(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.Injure;
			// Pushed as a Lua integer. Its companion InjureTime is a 64-bit field read by the next
			// getter.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Injure on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InjureTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			long ret = obj.InjureTime;
			// The 64-bit time field uses the int64 helper, so large values survive the trip into
			// Lua.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InjureTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Face(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int[] ret = obj.Face;
			// ToLua.Push sends the whole int array as one Lua value. Scripts index into it rather
			// than receiving separate numbers.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Face on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sz_attribute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int[] ret = obj.sz_attribute;
			// Same array push as Face. One Lua value is returned for the whole attribute array.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sz_attribute on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_historyMax_arrtrbute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			System.Collections.Generic.List<Entity.DBEntity.PlayerHistoryAttribute> ret = obj.historyMax_arrtrbute;
			// The list is pushed with PushSealed as a single object, so scripts reach its items
			// through the list binding.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index historyMax_arrtrbute on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastDailyTrainingRestoreTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			long ret = obj.LastDailyTrainingRestoreTime;
			// Pushed through the int64 helper, like every other long time field on DBPlayer.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastDailyTrainingRestoreTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyTrainingPhysical(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.DailyTrainingPhysical;
			// Pushed as a Lua integer and read straight from the field.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DailyTrainingPhysical on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastDailyTrainingType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.LastDailyTrainingType;
			// Returns the stored int as it is. The pairing with LastDailyTrainingRestoreTime is
			// kept only by callers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastDailyTrainingType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoinTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			long ret = obj.JoinTime;
			// The 64-bit join time goes through the int64 helper.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JoinTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Popularity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.Popularity;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Popularity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInSell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			bool ret = obj.IsInSell;
			// Pushed as a Lua boolean, so scripts test it directly instead of comparing it with 0
			// or 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInSell on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SellFinishTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			long ret = obj.SellFinishTime;
			// The long is pushed through the int64 helper. It is read independently of IsInSell.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SellFinishTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CareerStat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			System.Collections.Generic.List<Entity.DBEntity.DBPlayerStatInSeason> ret = obj.CareerStat;
			// Pushed with PushSealed as one list object, the same path as historyMax_arrtrbute.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CareerStat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Star(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.Star;
			// Returned as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Star on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Salary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.Salary;
			// Returned as a Lua integer. An int field here, not a 64-bit one.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Salary on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Status(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.Status;
			// Pushed as an integer. This wrapper gives its values no meaning.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Status on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CreateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			long ret = obj.CreateTime;
			// The 64-bit creation time goes through the int64 helper.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CreateTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastAgeAddTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			long ret = obj.LastAgeAddTime;
			// Pushed through the int64 helper, like the other long time fields.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAgeAddTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastWatchADTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			long ret = obj.LastWatchADTime;
			// Pushed through the int64 helper.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastWatchADTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsDraft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			bool ret = obj.IsDraft;
			// Pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDraft on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_History(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			Entity.DBEntity.DBPlayerHistory ret = obj.History;
			// PushObject sends the DBPlayerHistory as one object, so scripts index its members
			// through that type's own binding.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index History on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CouldEnterHallOfFame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			bool ret = obj.CouldEnterHallOfFame;
			// Pushed as a Lua boolean and read straight from the field.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CouldEnterHallOfFame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TrainingVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.TrainingVersion;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainingVersion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MarketPlayerType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.MarketPlayerType;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MarketPlayerType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TrainerLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.TrainerLevel;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainerLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TrainerType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			int ret = obj.TrainerType;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainerType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RetireTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			long ret = obj.RetireTime;
			// The last long field uses the int64 helper, like the others.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RetireTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// tolua_checkint64 reads index 2 and raises an error for a value it cannot convert.
			// That happens before the assignment, so a failed call leaves _id unchanged.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj._id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_country(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// The cast truncates toward zero, so assigning 12.8 from Lua stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.country = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index country on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// CheckString reads index 2. A value it rejects stops the call before name is
			// assigned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_age(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// The same truncating int conversion applies. Assigning 30.9 stores 30.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.age = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index age on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_birth_season(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// The value at index 2 is truncated to int before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.birth_season = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index birth_season on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_number(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// A fractional number from Lua loses its fraction here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.number = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index number on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_main_hand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Stored as a truncated int. This wrapper applies no range check.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.main_hand = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index main_hand on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_height_ms(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// The int half of the height pair. height_is below takes a string.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.height_ms = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height_ms on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_height_is(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Stored as given after CheckString. The int height_ms is not updated along with it.
			string arg0 = ToLua.CheckString(L, 2);
			obj.height_is = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height_is on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preferred_zone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// The string at index 2 replaces the field after CheckString accepts it.
			string arg0 = ToLua.CheckString(L, 2);
			obj.preferred_zone = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preferred_zone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_belong_ai(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Stored as a truncated int, with no check against any list of values.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.belong_ai = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index belong_ai on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BMI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Writes the stored BMI field directly. Whatever GetBMIRealValue computes is not
			// consulted.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BMI = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BMI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Injure(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Stored as a truncated int. InjureTime is not touched.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Injure = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Injure on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InjureTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Read as a 64-bit integer, so large time values are not rounded through an int cast.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.InjureTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InjureTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Face(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Index 2 must convert to an int array. The result replaces the whole Face field
			// rather than editing elements in place.
			int[] arg0 = (int[])ToLua.CheckNumberArray<int>(L, 2);
			obj.Face = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Face on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sz_attribute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Converted the same way as Face. The whole array field is replaced.
			int[] arg0 = (int[])ToLua.CheckNumberArray<int>(L, 2);
			obj.sz_attribute = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sz_attribute on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_historyMax_arrtrbute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Index 2 is type-checked against List<PlayerHistoryAttribute> before it is stored. A
			// mismatch raises a Lua error and leaves the field as it was.
			System.Collections.Generic.List<Entity.DBEntity.PlayerHistoryAttribute> arg0 = (System.Collections.Generic.List<Entity.DBEntity.PlayerHistoryAttribute>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Entity.DBEntity.PlayerHistoryAttribute>));
			obj.historyMax_arrtrbute = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index historyMax_arrtrbute on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastDailyTrainingRestoreTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Read through tolua_checkint64 to keep the full long range.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.LastDailyTrainingRestoreTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastDailyTrainingRestoreTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DailyTrainingPhysical(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Truncated to int before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DailyTrainingPhysical = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DailyTrainingPhysical on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastDailyTrainingType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Truncated to int. No other training field is updated with it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LastDailyTrainingType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastDailyTrainingType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JoinTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Read as a 64-bit integer.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.JoinTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JoinTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Popularity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Truncated to int before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Popularity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Popularity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsInSell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// luaL_checkboolean reads index 2 as a boolean. SellFinishTime stays as it was.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsInSell = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInSell on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SellFinishTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Read as a 64-bit integer. IsInSell is not updated with it.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.SellFinishTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SellFinishTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CareerStat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// The list argument must match List<DBPlayerStatInSeason>. On success, the whole
			// CareerStat field is replaced.
			System.Collections.Generic.List<Entity.DBEntity.DBPlayerStatInSeason> arg0 = (System.Collections.Generic.List<Entity.DBEntity.DBPlayerStatInSeason>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Entity.DBEntity.DBPlayerStatInSeason>));
			obj.CareerStat = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CareerStat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Star(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Truncated to int before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Star = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Star on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Salary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Truncated to int. Salary is a 32-bit field, unlike the long time fields.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Salary = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Salary on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Status(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Stored as a truncated int, with no check against any list of values.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Status = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Status on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CreateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Read with tolua_checkint64 so the full 64-bit time is stored.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.CreateTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CreateTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastAgeAddTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Read as a 64-bit integer before it is assigned.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.LastAgeAddTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAgeAddTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastWatchADTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Read as a 64-bit integer before it is assigned.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.LastWatchADTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastWatchADTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsDraft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Index 2 is read as a boolean before IsDraft changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsDraft = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDraft on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_History(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// The generic CheckObject requires a DBPlayerHistory at index 2. Any other type raises
			// a Lua error before History changes.
			Entity.DBEntity.DBPlayerHistory arg0 = (Entity.DBEntity.DBPlayerHistory)ToLua.CheckObject<Entity.DBEntity.DBPlayerHistory>(L, 2);
			obj.History = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index History on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CouldEnterHallOfFame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Index 2 is read as a boolean and stored directly. The stored value is not
			// recomputed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CouldEnterHallOfFame = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CouldEnterHallOfFame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TrainingVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Truncated to int before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TrainingVersion = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainingVersion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MarketPlayerType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Truncated to int before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MarketPlayerType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MarketPlayerType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TrainerLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Truncated to int before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TrainerLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainerLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TrainerType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Truncated to int before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TrainerType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainerType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RetireTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.DBEntity.DBPlayer obj = (Entity.DBEntity.DBPlayer)o;
			// Read as a 64-bit integer. Like every setter here, it returns 0 because nothing goes
			// back to Lua.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.RetireTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RetireTime on a nil value");
		}
	}
}
