/*
 * Exposes the BattleLogic.EPlayeByPlayType enum to Lua scripts through the ToLua bridge. Register
 * builds a Lua enum table in which each named member is a read-only field backed by its own
 * getter. The table also gets an IntToEnum function that turns a Lua number into a member. After
 * closing the table, Register installs CheckType and Push as this enum's type-check and push
 * hooks, so other bound code can accept and return the enum. The getters and IntToEnum all hand
 * values to Lua through the same ToLua.Push call, so a member looks the same on the Lua side
 * whichever way it was obtained.
 */
using LuaInterface;
using System;

/// <summary>
/// Holds no state. Every member is static and is reached only through the delegates that Register
/// hands to the LuaState.
/// </summary>
public class BattleLogic_EPlayeByPlayTypeWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code reads EPlayeByPlayType. The BeginEnum/EndEnum
	/// pair must bracket every RegVar and RegFunction call so that they land on the enum's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(global::BattleLogic.EPlayeByPlayType));
		// The null setter makes each field read-only from Lua. The name string is the key Lua code
		// uses, so it must stay paired with its getter; for example, the key SlumDunkNormal reads
		// through get_SlumDunkNormal.
		L.RegVar("SlumDunkNormal", get_SlumDunkNormal, null);
		L.RegVar("LayUpNoDefPlayer", get_LayUpNoDefPlayer, null);
		L.RegVar("LayUpOneDefPlayerDisNear", get_LayUpOneDefPlayerDisNear, null);
		L.RegVar("BallShotAndOne", get_BallShotAndOne, null);
		L.RegVar("FoulOnShot", get_FoulOnShot, null);
		L.RegVar("FoulOnAtk", get_FoulOnAtk, null);
		L.RegVar("QuarterStart", get_QuarterStart, null);
		L.RegVar("FreeThrowIn", get_FreeThrowIn, null);
		L.RegVar("FreeThrowNotIn", get_FreeThrowNotIn, null);
		L.RegVar("GetPassBall", get_GetPassBall, null);
		L.RegVar("JumpBallOverTime", get_JumpBallOverTime, null);
		L.RegVar("QuarterEnd", get_QuarterEnd, null);
		L.RegVar("ThrowInVio", get_ThrowInVio, null);
		L.RegVar("ShotTimeVio", get_ShotTimeVio, null);
		L.RegVar("Shot", get_Shot, null);
		L.RegVar("FakeActionJump", get_FakeActionJump, null);
		L.RegVar("HitRate", get_HitRate, null);
		L.RegVar("GetPassBall2", get_GetPassBall2, null);
		L.RegVar("ShotTimeVioText2", get_ShotTimeVioText2, null);
		L.RegVar("BreakAnkle", get_BreakAnkle, null);
		L.RegVar("JumpDisturbShot", get_JumpDisturbShot, null);
		L.RegVar("DodgeDisturb", get_DodgeDisturb, null);
		L.RegVar("Traveling", get_Traveling, null);
		L.RegVar("LayUpOneDefPlayerDisFar", get_LayUpOneDefPlayerDisFar, null);
		L.RegVar("LayUpMoreThanOneDefPlayer", get_LayUpMoreThanOneDefPlayer, null);
		L.RegVar("PassBall", get_PassBall, null);
		L.RegVar("DrawFoul", get_DrawFoul, null);
		L.RegVar("FoulNormal", get_FoulNormal, null);
		L.RegVar("GetRebound", get_GetRebound, null);
		L.RegVar("DefRebound", get_DefRebound, null);
		L.RegVar("OffRebound", get_OffRebound, null);
		L.RegVar("FollowTipShot", get_FollowTipShot, null);
		L.RegVar("FollowDunk", get_FollowDunk, null);
		L.RegVar("Steal", get_Steal, null);
		L.RegVar("StealTouchBall", get_StealTouchBall, null);
		L.RegVar("Block", get_Block, null);
		L.RegVar("OutOfBoundBySomeBody", get_OutOfBoundBySomeBody, null);
		L.RegVar("OutOfBound", get_OutOfBound, null);
		L.RegVar("StartGameJump", get_StartGameJump, null);
		L.RegVar("GetBallOnTheFloor", get_GetBallOnTheFloor, null);
		L.RegVar("FakeAction", get_FakeAction, null);
		L.RegVar("EightSecondVioText1", get_EightSecondVioText1, null);
		L.RegVar("Def3S", get_Def3S, null);
		L.RegVar("BackCourt", get_BackCourt, null);
		L.RegVar("Atk3S", get_Atk3S, null);
		L.RegVar("Def3SText2", get_Def3SText2, null);
		L.RegVar("Atk3SText2", get_Atk3SText2, null);
		L.RegVar("EightSecondVioText2", get_EightSecondVioText2, null);
		L.RegVar("BackCourtText2", get_BackCourtText2, null);
		L.RegVar("ShotNotIn", get_ShotNotIn, null);
		L.RegVar("ShotNotInFoul", get_ShotNotInFoul, null);
		L.RegVar("DunkNotInFoul", get_DunkNotInFoul, null);
		L.RegVar("GameOver", get_GameOver, null);
		L.RegVar("TimeOut", get_TimeOut, null);
		L.RegVar("TimeOutOver", get_TimeOutOver, null);
		L.RegVar("ShotIn", get_ShotIn, null);
		L.RegVar("DunkInNotAst", get_DunkInNotAst, null);
		L.RegVar("ShotInNotAst", get_ShotInNotAst, null);
		L.RegVar("ShotInByAst", get_ShotInByAst, null);
		L.RegVar("JumpWin", get_JumpWin, null);
		L.RegVar("Substitution", get_Substitution, null);
		L.RegVar("Injury", get_Injury, null);
		// Registered as a function rather than a field, so Lua calls it with a number, as in
		// IntToEnum(3), and gets back the enum value whose underlying integer is 3.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Generic marshalling code consults these two static hooks for EPlayeByPlayType. Without
		// them, that code has no enum-specific way to test a stack slot for this type or to push a
		// value of it.
		TypeTraits<global::BattleLogic.EPlayeByPlayType>.Check = CheckType;
		StackTraits<global::BattleLogic.EPlayeByPlayType>.Push = Push;
	}

	/// <summary>
	/// Installed as StackTraits.Push. It forwards to ToLua.Push, so pushes driven by the hook and
	/// pushes from the getters below produce the same kind of Lua value.
	/// </summary>
	static void Push(IntPtr L, global::BattleLogic.EPlayeByPlayType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Installed as TypeTraits.Check. pos is a Lua stack index, and TypeChecker.CheckEnumType
	/// answers by comparing the value at that slot against the EPlayeByPlayType type.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(global::BattleLogic.EPlayeByPlayType), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback that native Lua code can invoke, which
	/// ahead-of-time platforms such as IL2CPP need for static callbacks. Each getter ignores its
	/// arguments, pushes one constant and returns 1, the count of values left on the Lua stack for
	/// the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SlumDunkNormal(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.SlumDunkNormal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LayUpNoDefPlayer(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.LayUpNoDefPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LayUpOneDefPlayerDisNear(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.LayUpOneDefPlayerDisNear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BallShotAndOne(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.BallShotAndOne);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FoulOnShot(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.FoulOnShot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FoulOnAtk(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.FoulOnAtk);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QuarterStart(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.QuarterStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FreeThrowIn(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.FreeThrowIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FreeThrowNotIn(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.FreeThrowNotIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetPassBall(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.GetPassBall);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JumpBallOverTime(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.JumpBallOverTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QuarterEnd(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.QuarterEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ThrowInVio(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.ThrowInVio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShotTimeVio(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.ShotTimeVio);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_SlumDunkNormal. Lua runs the getter on every read of the Shot field, and
	/// nothing here caches the pushed value between reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shot(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.Shot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FakeActionJump(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.FakeActionJump);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HitRate(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.HitRate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetPassBall2(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.GetPassBall2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShotTimeVioText2(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.ShotTimeVioText2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BreakAnkle(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.BreakAnkle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JumpDisturbShot(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.JumpDisturbShot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DodgeDisturb(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.DodgeDisturb);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Traveling(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.Traveling);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LayUpOneDefPlayerDisFar(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.LayUpOneDefPlayerDisFar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LayUpMoreThanOneDefPlayer(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.LayUpMoreThanOneDefPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PassBall(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.PassBall);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DrawFoul(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.DrawFoul);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FoulNormal(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.FoulNormal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetRebound(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.GetRebound);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefRebound(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.DefRebound);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OffRebound(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.OffRebound);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FollowTipShot(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.FollowTipShot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FollowDunk(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.FollowDunk);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Steal(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.Steal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StealTouchBall(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.StealTouchBall);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Block(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.Block);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OutOfBoundBySomeBody(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.OutOfBoundBySomeBody);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OutOfBound(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.OutOfBound);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartGameJump(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.StartGameJump);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetBallOnTheFloor(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.GetBallOnTheFloor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FakeAction(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.FakeAction);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EightSecondVioText1(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.EightSecondVioText1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Def3S(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.Def3S);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackCourt(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.BackCourt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Atk3S(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.Atk3S);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Def3SText2(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.Def3SText2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Atk3SText2(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.Atk3SText2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EightSecondVioText2(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.EightSecondVioText2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackCourtText2(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.BackCourtText2);
		return 1;
	}

	/// <summary>
	/// Getters appear in the same order as the RegVar calls in Register, which makes a field with a
	/// missing getter easy to spot. The order has no effect on lookups in the Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShotNotIn(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.ShotNotIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShotNotInFoul(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.ShotNotInFoul);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DunkNotInFoul(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.DunkNotInFoul);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameOver(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.GameOver);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeOut(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.TimeOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeOutOver(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.TimeOutOver);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShotIn(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.ShotIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DunkInNotAst(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.DunkInNotAst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShotInNotAst(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.ShotInNotAst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShotInByAst(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.ShotInByAst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JumpWin(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.JumpWin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Substitution(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.Substitution);
		return 1;
	}

	/// <summary>
	/// Injury is the last field registered. A new enum member needs both a getter like this one and
	/// a matching RegVar line in Register, or Lua cannot reach it by name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Injury(IntPtr L)
	{
		ToLua.Push(L, global::BattleLogic.EPlayeByPlayType.Injury);
		return 1;
	}

	/// <summary>
	/// Lets Lua turn a stored or received number back into the enum. It reads only stack slot 1 and
	/// leaves any extra arguments untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and yields 0 when slot 1 holds neither a number nor a
		// numeric string. The int cast truncates toward zero, so 4.9 becomes 4 and -1.5 becomes
		// -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast accepts any int. A value such as 999, which may have no named member, still
		// comes back as an EPlayeByPlayType value instead of raising an error.
		global::BattleLogic.EPlayeByPlayType o = (global::BattleLogic.EPlayeByPlayType)arg0;
		ToLua.Push(L, o);
		// Returns 1 because exactly one value, the converted enum, is left on the stack for the
		// Lua caller.
		return 1;
	}
}
