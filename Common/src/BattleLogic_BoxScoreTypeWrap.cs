/*
 * Exposes the BattleLogic.BoxScoreType enum to Lua scripts through the ToLua binding layer.
 * Register builds an enum table on the given LuaState in which each member name is bound to a
 * getter that pushes that member onto the Lua stack. It also adds an IntToEnum function that turns
 * a Lua number into a member. Last, it installs CheckType and Push as the generic type-check and
 * push hooks for this enum. Register must run on a LuaState before Lua code reads these names; the
 * wrap keeps no state of its own apart from the two hooks it sets.
 */
using System;

using LuaInterface;

/// <summary>
/// Holds only static members, so it is never instantiated; the LuaState passed to Register owns the
/// table and functions it creates.
/// </summary>
public class BattleLogic_BoxScoreTypeWrap
{
	/// <summary>
	/// Registers names inside the BeginEnum/EndEnum pair, so adding a member means adding both a
	/// RegVar line here and a matching Get_ method below; a name registered without a getter fails
	/// to compile, and a member without a RegVar line stays unreachable by name from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the table for this enum type; every RegVar and RegFunction call until EndEnum
		// attaches to that table.
		L.BeginEnum(typeof(BattleLogic.BoxScoreType));
		// The third argument is a null setter, so Lua is given a read accessor and nothing to
		// assign through for each name.
		L.RegVar("Begin", Get_Begin, null);
		L.RegVar("FramePlayed", Get_FramePlayed, null);
		L.RegVar("FGM", Get_FGM, null);
		L.RegVar("FGA", Get_FGA, null);
		L.RegVar("F3PM", Get_F3PM, null);
		L.RegVar("F3PA", Get_F3PA, null);
		L.RegVar("FTM", Get_FTM, null);
		L.RegVar("FTA", Get_FTA, null);
		L.RegVar("OREB", Get_OREB, null);
		L.RegVar("DREB", Get_DREB, null);
		L.RegVar("AST", Get_AST, null);
		L.RegVar("TOV", Get_TOV, null);
		L.RegVar("STL", Get_STL, null);
		L.RegVar("BLK", Get_BLK, null);
		L.RegVar("PF", Get_PF, null);
		L.RegVar("PTS", Get_PTS, null);
		L.RegVar("PGFrame", Get_PGFrame, null);
		L.RegVar("SGFrame", Get_SGFrame, null);
		L.RegVar("SFFrame", Get_SFFrame, null);
		L.RegVar("PFFrame", Get_PFFrame, null);
		L.RegVar("CFrame", Get_CFrame, null);
		L.RegVar("PosAndNegValue", Get_PosAndNegValue, null);
		L.RegVar("BelowNotStore", Get_BelowNotStore, null);
		L.RegVar("Param1", Get_Param1, null);
		L.RegVar("Param2", Get_Param2, null);
		L.RegVar("Param3", Get_Param3, null);
		L.RegVar("Param4", Get_Param4, null);
		L.RegVar("Param5", Get_Param5, null);
		L.RegVar("Param6", Get_Param6, null);
		L.RegVar("Param7", Get_Param7, null);
		L.RegVar("Param8", Get_Param8, null);
		L.RegVar("Param9", Get_Param9, null);
		L.RegVar("Param10", Get_Param10, null);
		L.RegVar("Param11", Get_Param11, null);
		L.RegVar("Param12", Get_Param12, null);
		L.RegVar("Param13", Get_Param13, null);
		L.RegVar("Param14", Get_Param14, null);
		L.RegVar("Param15", Get_Param15, null);
		L.RegVar("Param16", Get_Param16, null);
		L.RegVar("Param17", Get_Param17, null);
		L.RegVar("Param18", Get_Param18, null);
		L.RegVar("Param19", Get_Param19, null);
		L.RegVar("Param20", Get_Param20, null);
		L.RegVar("Param21", Get_Param21, null);
		L.RegVar("Param22", Get_Param22, null);
		L.RegVar("Param23", Get_Param23, null);
		L.RegVar("Param24", Get_Param24, null);
		L.RegVar("Param25", Get_Param25, null);
		L.RegVar("FoulOnCoverPaowei", Get_FoulOnCoverPaowei, null);
		L.RegVar("AtkFoulOnCoverPaowei", Get_AtkFoulOnCoverPaowei, null);
		L.RegVar("CanNotModify", Get_CanNotModify, null);
		L.RegVar("Min", Get_Min, null);
		L.RegVar("FG", Get_FG, null);
		L.RegVar("F3PG", Get_F3PG, null);
		L.RegVar("FT", Get_FT, null);
		L.RegVar("REB", Get_REB, null);
		L.RegVar("End", Get_End, null);
		// Puts IntToEnum on the same enum table as the member names, so Lua code calls it through
		// that table.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the table opened by BeginEnum; the hook assignments below come after it and do
		// not depend on the table.
		L.EndEnum();
		// Setting these static hooks lets generic ToLua code use CheckType and Push whenever it
		// meets a BoxScoreType, instead of a path that knows nothing of this enum.
		TypeTraits<BattleLogic.BoxScoreType>.Check = CheckType;
		StackTraits<BattleLogic.BoxScoreType>.Push = Push;
	}

	/// <summary>
	/// Hands the value to ToLua's enum overload of Push, so a member reaches Lua in the same form
	/// whether it comes from a getter, IntToEnum or this hook.
	/// </summary>
	static void Push(IntPtr L, BattleLogic.BoxScoreType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Returns whether the Lua stack slot at pos can be taken as this enum type; pos is a Lua stack
	/// index, so 1 is the first argument.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(BattleLogic.BoxScoreType), L, pos);
	}

	/// <summary>
	/// The attribute marks the static method as a native callback of the LuaCSFunction delegate
	/// type, which ahead-of-time compiled Mono builds need before native Lua code can call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Begin(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Begin);
		// Following the Lua C function convention, the return value counts the results left on the
		// stack, here the single pushed member.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_FramePlayed(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.FramePlayed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_FGM(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.FGM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_FGA(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.FGA);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_F3PM(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.F3PM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_F3PA(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.F3PA);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_FTM(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.FTM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_FTA(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.FTA);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_OREB(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.OREB);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_DREB(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.DREB);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_AST(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.AST);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_TOV(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.TOV);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_STL(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.STL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_BLK(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.BLK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_PF(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.PF);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_PTS(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.PTS);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_PGFrame(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.PGFrame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_SGFrame(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.SGFrame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_SFFrame(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.SFFrame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_PFFrame(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.PFFrame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_CFrame(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.CFrame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_PosAndNegValue(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.PosAndNegValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_BelowNotStore(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.BelowNotStore);
		return 1;
	}

	/// <summary>
	/// Param1 through Param25 use the same pattern as the other getters; each pushes its own member
	/// and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param1(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param2(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param3(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param4(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param4);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param5(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param5);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param6(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param6);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param7(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param7);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param8(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param8);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param9(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param9);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param10(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param10);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param11(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param11);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param12(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param12);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param13(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param13);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param14(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param14);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param15(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param15);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param16(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param16);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param17(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param17);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param18(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param18);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param19(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param19);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param20(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param20);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param21(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param21);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param22(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param22);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param23(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param23);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param24(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param24);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Param25(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Param25);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_FoulOnCoverPaowei(IntPtr L)
	{
		// Pushes the member under its name as it stands; the getter's name and the registered
		// string must match the member for the binding to work.
		ToLua.Push(L, BattleLogic.BoxScoreType.FoulOnCoverPaowei);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_AtkFoulOnCoverPaowei(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.AtkFoulOnCoverPaowei);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_CanNotModify(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.CanNotModify);
		return 1;
	}

	/// <summary>
	/// Each getter reads from the enum directly, so if a member's numeric value changes, Lua sees
	/// the new value without any change here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_Min(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.Min);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_FG(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.FG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_F3PG(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.F3PG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_FT(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.FT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_REB(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.REB);
		return 1;
	}

	/// <summary>
	/// Begin and End are exposed like every other member; nothing in this file treats them as
	/// limits or checks values against them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get_End(IntPtr L)
	{
		ToLua.Push(L, BattleLogic.BoxScoreType.End);
		return 1;
	}

	/// <summary>
	/// Reads one argument at stack index 1 and returns one member, so Lua can turn a stored number
	/// back into a BoxScoreType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double, and casting it to int drops the fraction toward zero: 3.7
		// becomes 3 and -2.5 becomes -2. A value Lua cannot turn into a number reads as 0, so a
		// missing or wrong-typed argument yields the member whose value is 0 (or an unnamed 0 if
		// no member has it).
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The C# cast accepts any int, so a number that matches no declared member still yields a
		// BoxScoreType holding that raw value rather than an error.
		BattleLogic.BoxScoreType o = (BattleLogic.BoxScoreType)arg0;
		// Uses the same ToLua enum push as the getters, so the result looks in Lua just like a
		// value read by name.
		ToLua.Push(L, o);
		return 1;
	}
}
