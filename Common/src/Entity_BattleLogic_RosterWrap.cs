/*
 * Exposes Entity.BattleLogic.Roster to Lua scripts through the LuaInterface/ToLua binding layer:
 * Register declares the Lua class, and each static callback is what Lua runs when a script calls a
 * method or reads or writes a field. Every callback takes its inputs from the Lua stack, forwards
 * to the Roster, and pushes any result back. The return value is the count of pushed results: 1
 * for getters, Clone and GetUserSetDefenders; 0 for setters and void methods. The only state kept
 * is in the Roster objects themselves. Exceptions are caught inside every callback and turned into
 * Lua errors, so they are not thrown across the native boundary.
 */
using System;
using LuaInterface;


/// <summary>
/// No fields are declared here, so the parameterless constructor creates an empty object. All the
/// work happens in the static callbacks, which Register hands to the Lua state.
/// </summary>
public class Entity_BattleLogic_RosterWrap
{
	public Entity_BattleLogic_RosterWrap()
	{}

	/// <summary>
	/// Must run once against a LuaState before any script uses Roster. Every RegFunction and RegVar
	/// call sits between BeginClass and EndClass, so the names attach to the Roster class table
	/// being built, not to an unrelated one.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The Lua class is declared with System.Object as its base and null as the third argument,
		// so Roster shows no other C# base type to scripts.
		L.BeginClass(typeof(Entity.BattleLogic.Roster), typeof(System.Object), null);
		L.RegFunction("ClearMaxAbilityPlayers", (LuaCSFunction)ClearMaxAbilityPlayers);
		L.RegFunction("Clear", (LuaCSFunction)Clear);
		L.RegFunction("Clone", (LuaCSFunction)Clone);
		L.RegFunction("GetUserSetDefenders", (LuaCSFunction)GetUserSetDefenders);
		// Lua scripts build a roster with Roster.New(), which is routed to the constructor
		// callback below rather than to a C# method of that name.
		L.RegFunction("New", (LuaCSFunction)_CreateEntity_BattleLogic_Roster);
		// Calling tostring on a roster from Lua goes through the shared ToLua string conversion.
		L.RegFunction("__tostring", (LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so every field listed from here to DefenceType
		// can be both read and assigned from Lua. The getter takes the roster at stack index 1,
		// and the setter also takes the new value at index 2.
		L.RegVar("AllPlayers", (LuaCSFunction)get_AllPlayers, (LuaCSFunction)set_AllPlayers);
		L.RegVar("Starters", (LuaCSFunction)get_Starters, (LuaCSFunction)set_Starters);
		L.RegVar("BenchPlayers", (LuaCSFunction)get_BenchPlayers, (LuaCSFunction)set_BenchPlayers);
		L.RegVar("MaxAbilityPlayers", (LuaCSFunction)get_MaxAbilityPlayers, (LuaCSFunction)set_MaxAbilityPlayers);
		L.RegVar("Strategy", (LuaCSFunction)get_Strategy, (LuaCSFunction)set_Strategy);
		L.RegVar("CrutchTimeStrategy", (LuaCSFunction)get_CrutchTimeStrategy, (LuaCSFunction)set_CrutchTimeStrategy);
		L.RegVar("TacOff", (LuaCSFunction)get_TacOff, (LuaCSFunction)set_TacOff);
		L.RegVar("TacDef", (LuaCSFunction)get_TacDef, (LuaCSFunction)set_TacDef);
		L.RegVar("StaminaPer", (LuaCSFunction)get_StaminaPer, (LuaCSFunction)set_StaminaPer);
		L.RegVar("IgnoreFoul", (LuaCSFunction)get_IgnoreFoul, (LuaCSFunction)set_IgnoreFoul);
		L.RegVar("IgnoreGarbageTime", (LuaCSFunction)get_IgnoreGarbageTime, (LuaCSFunction)set_IgnoreGarbageTime);
		L.RegVar("DefencePos", (LuaCSFunction)get_DefencePos, (LuaCSFunction)set_DefencePos);
		L.RegVar("Morale", (LuaCSFunction)get_Morale, (LuaCSFunction)set_Morale);
		L.RegVar("PaintProtector", (LuaCSFunction)get_PaintProtector, (LuaCSFunction)set_PaintProtector);
		L.RegVar("PerimeterDefender", (LuaCSFunction)get_PerimeterDefender, (LuaCSFunction)set_PerimeterDefender);
		L.RegVar("PaintAttacker", (LuaCSFunction)get_PaintAttacker, (LuaCSFunction)set_PaintAttacker);
		L.RegVar("PerimeterAttacker", (LuaCSFunction)get_PerimeterAttacker, (LuaCSFunction)set_PerimeterAttacker);
		L.RegVar("DefenceType", (LuaCSFunction)get_DefenceType, (LuaCSFunction)set_DefenceType);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback for AOT platforms, where a plain
	/// delegate passed to native Lua code would not be callable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEntity_BattleLogic_Roster(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments Lua passed. Only the zero-argument form is
			// accepted, because Roster is built here only through its parameterless constructor.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Entity.BattleLogic.Roster obj = new Entity.BattleLogic.Roster();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any arguments at all (for example Roster.New(5)) are rejected with a Lua error,
				// not ignored.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Entity.BattleLogic.Roster.New");
			}
		}
		catch(Exception e)
		{
			// Failures inside the constructor itself are converted into a Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearMaxAbilityPlayers(IntPtr L)
	{
		try
		{
			// A colon call such as roster:ClearMaxAbilityPlayers() passes the roster as the single
			// argument. Calling it with extra arguments, or with a dot and no receiver, fails this
			// count check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject checks that argument 1 really is a Roster and raises a Lua error
			// otherwise. This differs from the field callbacks, which use an unchecked ToObject
			// and a cast.
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)ToLua.CheckObject<Entity.BattleLogic.Roster>(L, 1);
			obj.ClearMaxAbilityPlayers();
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)ToLua.CheckObject<Entity.BattleLogic.Roster>(L, 1);
			// Clear runs on the same checked receiver; what it resets is up to Roster.Clear.
			obj.Clear();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)ToLua.CheckObject<Entity.BattleLogic.Roster>(L, 1);
			// Clone returns a separate Roster object. It is pushed as a new reference, so later
			// writes from Lua go to the clone, not to obj.
			Entity.BattleLogic.Roster o = obj.Clone();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUserSetDefenders(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)ToLua.CheckObject<Entity.BattleLogic.Roster>(L, 1);
			// The HashSet<long> is pushed as a C# object. Lua sees the set object that the method
			// returned, not a table built from it.
			System.Collections.Generic.HashSet<long> o = obj.GetUserSetDefenders();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AllPlayers(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception. If
		// ToObject never ran or returned null, the catch still sees null.
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver gives null, so reading obj.AllPlayers
			// throws a NullReferenceException; a non-Roster value makes the cast throw instead.
			// Both are caught below.
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			System.Collections.Generic.List<long> ret = obj.AllPlayers;
			// AllPlayers is a List<long>, not an array, so it goes through PushSealed instead of
			// the array Push overload used by the other collection fields.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Along with the receiver, the exception is given a message naming the field, so a
			// script that reads AllPlayers from a nil value sees which field it was indexing.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllPlayers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Starters(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] ret = obj.Starters;
			// Starters is a long[] and goes through the array overload of ToLua.Push, the same
			// path used by BenchPlayers, MaxAbilityPlayers and the four position fields.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Starters on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BenchPlayers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] ret = obj.BenchPlayers;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BenchPlayers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxAbilityPlayers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] ret = obj.MaxAbilityPlayers;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxAbilityPlayers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Strategy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int ret = obj.Strategy;
			// Plain int fields such as Strategy, TacOff, TacDef, IgnoreFoul, IgnoreGarbageTime and
			// Morale reach Lua as integers through lua_pushinteger.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Strategy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CrutchTimeStrategy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			bool ret = obj.CrutchTimeStrategy;
			// CrutchTimeStrategy is the only bool field and reaches Lua as a true boolean, not as
			// 0 or 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CrutchTimeStrategy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TacOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int ret = obj.TacOff;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TacOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TacDef(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int ret = obj.TacDef;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TacDef on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StaminaPer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int[] ret = obj.StaminaPer;
			// StaminaPer and DefencePos are int arrays, unlike the long arrays of player fields,
			// so their setters read int arrays to match.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StaminaPer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IgnoreFoul(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int ret = obj.IgnoreFoul;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IgnoreFoul on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IgnoreGarbageTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int ret = obj.IgnoreGarbageTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IgnoreGarbageTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefencePos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int[] ret = obj.DefencePos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefencePos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Morale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int ret = obj.Morale;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Morale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PaintProtector(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] ret = obj.PaintProtector;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PaintProtector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PerimeterDefender(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] ret = obj.PerimeterDefender;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PerimeterDefender on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PaintAttacker(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] ret = obj.PaintAttacker;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PaintAttacker on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PerimeterAttacker(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] ret = obj.PerimeterAttacker;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PerimeterAttacker on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefenceType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			byte ret = obj.DefenceType;
			// DefenceType is a byte. It is pushed with lua_pushnumber, so Lua gets a plain number
			// and not the integer subtype used for the int fields.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefenceType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AllPlayers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			// The new value is type-checked against List<long>, so argument 2 must already be a
			// List<long> object. The assignment replaces the roster's list reference and does not
			// copy items into the existing list.
			System.Collections.Generic.List<long> arg0 = (System.Collections.Generic.List<long>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<long>));
			obj.AllPlayers = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllPlayers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Starters(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			// CheckNumberArray<long> reads argument 2 into a new long[] or raises a Lua error if
			// it cannot be read as a number array. The roster then holds that array.
			long[] arg0 = ToLua.CheckNumberArray<long>(L, 2);
			obj.Starters = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Starters on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BenchPlayers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] arg0 = ToLua.CheckNumberArray<long>(L, 2);
			obj.BenchPlayers = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BenchPlayers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxAbilityPlayers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] arg0 = ToLua.CheckNumberArray<long>(L, 2);
			obj.MaxAbilityPlayers = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxAbilityPlayers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Strategy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			// luaL_checknumber returns a double and the cast truncates toward zero, so assigning
			// 3.7 stores 3 and -2.5 stores -2. A non-number argument raises a Lua error before the
			// assignment.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Strategy = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Strategy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CrutchTimeStrategy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			// luaL_checkboolean requires argument 2 to be a boolean. It is checked before the
			// assignment, so a failed check leaves the field unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CrutchTimeStrategy = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CrutchTimeStrategy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TacOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TacOff = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TacOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TacDef(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TacDef = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TacDef on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StaminaPer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			// StaminaPer is read with CheckNumberArray<int>, so fractional or long-range numbers
			// from Lua go through the same int conversion as the scalar setters.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.StaminaPer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StaminaPer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IgnoreFoul(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.IgnoreFoul = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IgnoreFoul on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IgnoreGarbageTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.IgnoreGarbageTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IgnoreGarbageTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DefencePos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.DefencePos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefencePos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Morale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Morale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Morale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PaintProtector(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] arg0 = ToLua.CheckNumberArray<long>(L, 2);
			obj.PaintProtector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PaintProtector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PerimeterDefender(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] arg0 = ToLua.CheckNumberArray<long>(L, 2);
			obj.PerimeterDefender = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PerimeterDefender on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PaintAttacker(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] arg0 = ToLua.CheckNumberArray<long>(L, 2);
			obj.PaintAttacker = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PaintAttacker on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PerimeterAttacker(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			long[] arg0 = ToLua.CheckNumberArray<long>(L, 2);
			obj.PerimeterAttacker = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PerimeterAttacker on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DefenceType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Entity.BattleLogic.Roster obj = (Entity.BattleLogic.Roster)o;
			// The double is cast straight to byte, so 2.9 stores 2. For values outside 0 to 255,
			// C# does not define the result of an unchecked double-to-byte conversion, so scripts
			// should keep DefenceType in that range.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			// As with every setter, the field is assigned only after the receiver and value are
			// read, so a failure in either step leaves the roster unchanged.
			obj.DefenceType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// A nil or non-Roster receiver, or a bad value, ends up here. The same nil-index
			// message pattern is used as in the getter for this field.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefenceType on a nil value");
		}
	}
}
