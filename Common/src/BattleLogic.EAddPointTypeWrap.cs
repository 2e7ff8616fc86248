/*
 * Publishes the BattleLogic.EAddPointType enum to Lua. Register adds one read-only field per
 * member plus an IntToEnum converter, and hooks the enum into ToLua's generic type check and push,
 * so other bindings can pass it across the bridge.
 */
using LuaInterface;
using System;

public class BattleLogic_EAddPointTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(BattleLogic.EAddPointType));
		L.RegVar("Inside", new LuaCSFunction(BattleLogic_EAddPointTypeWrap.get_Inside), null);
		L.RegVar("Middle", new LuaCSFunction(BattleLogic_EAddPointTypeWrap.get_Middle), null);
		L.RegVar("Point3", new LuaCSFunction(BattleLogic_EAddPointTypeWrap.get_Point3), null);
		L.RegVar("FreeThrow", new LuaCSFunction(BattleLogic_EAddPointTypeWrap.get_FreeThrow), null);
		L.RegVar("FastBreak", new LuaCSFunction(BattleLogic_EAddPointTypeWrap.get_FastBreak), null);
		L.RegVar("TOVAttack", new LuaCSFunction(BattleLogic_EAddPointTypeWrap.get_TOVAttack), null);
		L.RegVar("SecondaryAttack", new LuaCSFunction(BattleLogic_EAddPointTypeWrap.get_SecondaryAttack), null);
		L.RegVar("BenchPoint", new LuaCSFunction(BattleLogic_EAddPointTypeWrap.get_BenchPoint), null);
		L.RegVar("End", new LuaCSFunction(BattleLogic_EAddPointTypeWrap.get_End), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(BattleLogic_EAddPointTypeWrap.IntToEnum));
		L.EndEnum();
		// After these assignments, generic ToLua code that checks or pushes an EAddPointType goes
		// through CheckType and Push below.
		TypeTraits<BattleLogic.EAddPointType>.Check = BattleLogic_EAddPointTypeWrap.CheckType;
		StackTraits<BattleLogic.EAddPointType>.Push = BattleLogic_EAddPointTypeWrap.Push;
	}

	/// <summary>
	/// Values are pushed boxed as Enum, not as their integer.
	/// </summary>
	private static void Push(IntPtr L, BattleLogic.EAddPointType arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(BattleLogic.EAddPointType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Inside(IntPtr L)
	{
		// Each member getter ignores the stack contents and pushes exactly one value, its
		// constant.
		ToLua.Push(L, (Enum)BattleLogic.EAddPointType.Inside);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Middle(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleLogic.EAddPointType.Middle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Point3(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleLogic.EAddPointType.Point3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FreeThrow(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleLogic.EAddPointType.FreeThrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FastBreak(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleLogic.EAddPointType.FastBreak);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TOVAttack(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleLogic.EAddPointType.TOVAttack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SecondaryAttack(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleLogic.EAddPointType.SecondaryAttack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BenchPoint(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleLogic.EAddPointType.BenchPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_End(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleLogic.EAddPointType.End);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and 0 when argument 1 is not a number. The int cast then
		// truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not check the integer against the declared members, so any int produces an
		// EAddPointType value.
		BattleLogic.EAddPointType arg2 = (BattleLogic.EAddPointType)arg;
		ToLua.Push(L, (Enum)arg2);
		return 1;
	}
}
