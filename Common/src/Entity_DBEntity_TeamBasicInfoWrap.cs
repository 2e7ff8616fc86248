/*
 * Exposes the TeamBasicInfo entity to Lua scripts through ToLua. Register declares a Lua class
 * with a constructor, two instance methods, a string conversion and a getter/setter pair for each
 * data member. Every other method is a native callback: Lua invokes it with the interpreter state,
 * it reads arguments from the Lua stack, calls into the C# object, pushes any results back and
 * returns how many values it pushed. Getters and setters take the instance from stack slot 1
 * without a type check and rely on the cast to reject wrong types, while the two instance methods
 * validate the instance with CheckObject. No exception leaves a callback; each catch hands it to
 * LuaDLL.toluaL_exception, which reports it as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own, so all data lives in the TeamBasicInfo instances that Lua passes to
/// the callbacks.
/// </summary>
public class Entity_DBEntity_TeamBasicInfoWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass, so it attaches to
	/// the class that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Entity.DBEntity.TeamBasicInfo), typeof(object));
		// Registered functions are called from Lua with colon syntax, so the instance arrives at
		// stack slot 1 ahead of any arguments.
		L.RegFunction("SavePlayerListToDic", SavePlayerListToDic);
		L.RegFunction("TryGetPlayerById", TryGetPlayerById);
		// Lua creates instances by calling New with no arguments; the constructor wrapper rejects
		// any argument.
		L.RegFunction("New", _CreateEntity_DBEntity_TeamBasicInfo);
		// Lua's tostring on an instance goes through ToLua's shared op_ToString helper rather than
		// through a wrapper in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter. Reading team.name calls
		// get_name, and assigning team.name = x calls set_name with x at stack slot 2.
		L.RegVar("name", get_name, set_name);
		L.RegVar("begin_time_second", get_begin_time_second, set_begin_time_second);
		// BeginTimeSecond2 is registered under its C# name as it stands, next to
		// begin_time_second, and each has its own accessors.
		L.RegVar("BeginTimeSecond2", get_BeginTimeSecond2, set_BeginTimeSecond2);
		L.RegVar("end_edit_time_second", get_end_edit_time_second, set_end_edit_time_second);
		L.RegVar("logo", get_logo, set_logo);
		L.RegVar("is_ai", get_is_ai, set_is_ai);
		// all_players and roster hold object references rather than numbers, so their accessors
		// push and check C# objects instead of integers.
		L.RegVar("all_players", get_all_players, set_all_players);
		L.RegVar("roster", get_roster, set_roster);
		L.RegVar("team_server", get_team_server, set_team_server);
		L.RegVar("TeamPower", get_TeamPower, set_TeamPower);
		L.RegVar("LastMatchOdds", get_LastMatchOdds, set_LastMatchOdds);
		L.RegVar("ChemicalReaction", get_ChemicalReaction, set_ChemicalReaction);
		L.RegVar("LeagueLevel", get_LeagueLevel, set_LeagueLevel);
		L.RegVar("JumpToLeagueLevel", get_JumpToLeagueLevel, set_JumpToLeagueLevel);
		L.RegVar("CurMorale", get_CurMorale, set_CurMorale);
		L.RegVar("WorldScore", get_WorldScore, set_WorldScore);
		L.RegVar("Country", get_Country, set_Country);
		L.RegVar("Jersey", get_Jersey, set_Jersey);
		// Closes the class; every registration must come before this call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua code as a LuaCSFunction
	/// callback, which ahead-of-time compiled builds need for calls from native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEntity_DBEntity_TeamBasicInfo(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here equals the number of
			// arguments passed to New.
			int num = LuaDLL.lua_gettop(L);
			// Only the no-argument form exists. TeamBasicInfo.New() pushes one new instance and
			// returns 1, while TeamBasicInfo.New(5) leaves one value on the stack and falls
			// through to the error.
			if (num == 0)
			{
				Entity.DBEntity.TeamBasicInfo obj = new Entity.DBEntity.TeamBasicInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Raises a Lua error naming the constructor whenever any argument is given.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Entity.DBEntity.TeamBasicInfo.New");
		}
		catch (Exception e)
		{
			// Turns any exception thrown by the constructor into a Lua error instead of letting it
			// cross into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SavePlayerListToDic(IntPtr L)
	{
		try
		{
			// The only argument is the instance itself, so team:SavePlayerListToDic() passes and a
			// call with extra arguments is rejected.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a TeamBasicInfo before the cast, unlike the
			// getters and setters below.
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 1);
			teamBasicInfo.SavePlayerListToDic();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TryGetPlayerById(IntPtr L)
	{
		try
		{
			// Exactly three stack values are required, the instance, the id and one more, so a Lua
			// caller writes team:TryGetPlayerById(id, nil); the player comes back as a return
			// value rather than through that slot.
			ToLua.CheckArgsCount(L, 3);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 1);
			// tolua_checkint64 reads slot 2 as a 64-bit integer to match the long id and raises a
			// Lua error if the value does not convert.
			long playerId = LuaDLL.tolua_checkint64(L, 2);
			Entity.DBEntity.DBPlayer playerConfig;
			// TryGetPlayerById fills the out value itself, and the boolean reports whether the
			// lookup succeeded.
			bool b = teamBasicInfo.TryGetPlayerById(playerId, out playerConfig);
			LuaDLL.lua_pushboolean(L, b);
			// Results are pushed in order, boolean first, so Lua receives them as local found,
			// player = team:TryGetPlayerById(id, nil).
			ToLua.PushObject(L, playerConfig);
			// Two return values match the two pushes above.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass the fetched instance to
		// toluaL_exception, along with the message for indexing a nil value.
		object obj = null;
		try
		{
			// ToObject does no type check. A value of another type fails at the cast with an
			// InvalidCastException, and a nil instance makes the member access throw; the catch
			// turns either into a Lua error.
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			string s = teamBasicInfo.name;
			// Pushes the team name as a Lua string; returning 1 tells Lua that one value was
			// pushed.
			LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_begin_time_second(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			long n = teamBasicInfo.begin_time_second;
			// Pushes the long with ToLua's 64-bit integer support, the same type that
			// set_begin_time_second reads back with tolua_checkint64.
			LuaDLL.tolua_pushint64(L, n);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index begin_time_second on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BeginTimeSecond2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			long n = teamBasicInfo.BeginTimeSecond2;
			// Pushed as a 64-bit value like begin_time_second, so a round trip through
			// set_BeginTimeSecond2 keeps the same integer type.
			LuaDLL.tolua_pushint64(L, n);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BeginTimeSecond2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_end_edit_time_second(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			long n = teamBasicInfo.end_edit_time_second;
			LuaDLL.tolua_pushint64(L, n);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index end_edit_time_second on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_logo(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.logo;
			// int members such as logo are pushed with lua_pushinteger; each int getter below
			// follows this pattern and differs only in the member it reads.
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index logo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_is_ai(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.is_ai;
			// is_ai is an int, so Lua sees a number, not a boolean. A test such as "if team.is_ai
			// then" also succeeds for 0, because Lua treats every number as true.
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index is_ai on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_all_players(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			System.Collections.Generic.List<Entity.DBEntity.DBPlayer> allPlayers = teamBasicInfo.all_players;
			// PushSealed pushes the list under its declared List<DBPlayer> type, the same type
			// that set_all_players checks for.
			ToLua.PushSealed(L, allPlayers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index all_players on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roster(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			Entity.BattleLogic.Roster roster = teamBasicInfo.roster;
			// The roster uses PushObject, the general object push, rather than PushSealed.
			ToLua.PushObject(L, roster);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index roster on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_team_server(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.team_server;
			// team_server is stored as an int and reaches Lua as an integer.
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index team_server on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TeamPower(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.TeamPower;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TeamPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastMatchOdds(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.LastMatchOdds;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastMatchOdds on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChemicalReaction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.ChemicalReaction;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChemicalReaction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LeagueLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.LeagueLevel;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LeagueLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_JumpToLeagueLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.JumpToLeagueLevel;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index JumpToLeagueLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurMorale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.CurMorale;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurMorale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WorldScore(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.WorldScore;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldScore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Country(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int i = teamBasicInfo.Country;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Country on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Jersey(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			// Like the other getters, returns 1 on success and raises a Lua error on failure.
			int i = teamBasicInfo.Jersey;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Jersey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object obj = null;
		try
		{
			// Setters read the instance from slot 1 and the new value from slot 2, and return 0
			// because they push nothing.
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			// CheckString validates slot 2 as a string before it is stored in name.
			string text = teamBasicInfo.name = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_begin_time_second(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			// The value is read as a long, matching the 64-bit push in the getter.
			long num2 = teamBasicInfo.begin_time_second = LuaDLL.tolua_checkint64(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index begin_time_second on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BeginTimeSecond2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			long num2 = teamBasicInfo.BeginTimeSecond2 = LuaDLL.tolua_checkint64(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BeginTimeSecond2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_end_edit_time_second(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			long num2 = teamBasicInfo.end_edit_time_second = LuaDLL.tolua_checkint64(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index end_edit_time_second on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_logo(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			// luaL_checknumber returns a double and the cast truncates toward zero, so 3.7 stores
			// 3 and -2.9 stores -2. Values outside the int range give an unspecified result under
			// C#'s default unchecked conversion, and a non-number argument raises a Lua error.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.logo = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index logo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_is_ai(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			// As with logo, the number is truncated. Assigning true from Lua fails the number
			// check, so scripts must assign a number such as 1 or 0.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.is_ai = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index is_ai on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_all_players(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			// CheckObject with the list type rejects any value that is not a List<DBPlayer>, and
			// the checked list replaces the member.
			System.Collections.Generic.List<Entity.DBEntity.DBPlayer> list = teamBasicInfo.all_players = (System.Collections.Generic.List<Entity.DBEntity.DBPlayer>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Entity.DBEntity.DBPlayer>));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index all_players on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_roster(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			// The generic CheckObject validates slot 2 as a Roster before it replaces the team's
			// roster.
			Entity.BattleLogic.Roster roster = teamBasicInfo.roster = (Entity.BattleLogic.Roster)ToLua.CheckObject<Entity.BattleLogic.Roster>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index roster on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_team_server(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			// team_server gets the same truncating conversion as the other int setters.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.team_server = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index team_server on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TeamPower(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.TeamPower = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TeamPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LastMatchOdds(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			// A fractional input is cut, so 2.5 stores 2 in LastMatchOdds.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.LastMatchOdds = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastMatchOdds on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChemicalReaction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.ChemicalReaction = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChemicalReaction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LeagueLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.LeagueLevel = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LeagueLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_JumpToLeagueLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			// JumpToLeagueLevel and LeagueLevel are set by separate calls; setting one leaves the
			// other unchanged here.
			teamBasicInfo.JumpToLeagueLevel = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index JumpToLeagueLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurMorale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.CurMorale = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurMorale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WorldScore(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.WorldScore = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldScore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Country(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.Country = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Country on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Jersey(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)obj;
			// Like every int setter, truncates the number read from slot 2 before storing it.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			teamBasicInfo.Jersey = num;
			return 0;
		}
		catch (Exception e)
		{
			// Uses the same nil-instance message scheme as the getter, so an error on a nil team
			// names the Jersey field.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Jersey on a nil value");
		}
	}
}
