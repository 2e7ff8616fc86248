/*
 * Exposes the EEarningAndExpend enum to Lua scripts through the ToLua binding layer. Register
 * builds an enum table on the Lua state, with one read-only getter per member and an IntToEnum
 * converter, and then installs the check and push hooks used when this enum crosses between C# and
 * Lua. Each getter pushes one enum value onto the Lua stack and reports one result.
 */
using System;
using LuaInterface;
using Entity;
public class Entity_EEarningAndExpendWrap
{
	public Entity_EEarningAndExpendWrap()
	{

	}

	/// <summary>
	/// Call once per LuaState before scripts use the enum. Every RegVar and RegFunction call sits
	/// between BeginEnum and EndEnum so that it attaches to this enum's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(EEarningAndExpend));
		// The null setter leaves each member read-only from Lua.
		L.RegVar("Earning", get_Earning, null);
		L.RegVar("TicketSell", get_TicketSell, null);
		L.RegVar("Sponsorship", get_Sponsorship, null);
		L.RegVar("TouramentBonus", get_TouramentBonus, null);
		L.RegVar("TransferEarn", get_TransferEarn, null);
		L.RegVar("CommoditySales", get_CommoditySales, null);
		L.RegVar("OtherEarning", get_OtherEarning, null);
		L.RegVar("LuxuryShare", get_LuxuryShare, null);
		L.RegVar("BusinessActivities", get_BusinessActivities, null);
		L.RegVar("Expend", get_Expend, null);
		L.RegVar("PlayerSalary", get_PlayerSalary, null);
		L.RegVar("LuxuryTax", get_LuxuryTax, null);
		L.RegVar("StaffSalary", get_StaffSalary, null);
		L.RegVar("ScoutSalary", get_ScoutSalary, null);
		L.RegVar("TransferExpend", get_TransferExpend, null);
		L.RegVar("ArenaBuild", get_ArenaBuild, null);
		L.RegVar("OtherExpend", get_OtherExpend, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are assigned after the table is closed. The generic TypeTraits and
		// StackTraits paths then use CheckType and Push for this enum type.
		TypeTraits<EEarningAndExpend>.Check = CheckType;
		StackTraits<EEarningAndExpend>.Push = Push;
	}

	static void Push(IntPtr L, EEarningAndExpend arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// pos is the Lua stack index of the value being checked.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(EEarningAndExpend), L, pos);
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method on ahead-of-time compiled
	/// platforms. The return value is the count of values pushed, here one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Earning(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.Earning);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TicketSell(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.TicketSell);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sponsorship(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.Sponsorship);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TouramentBonus(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.TouramentBonus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TransferEarn(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.TransferEarn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CommoditySales(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.CommoditySales);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OtherEarning(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.OtherEarning);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LuxuryShare(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.LuxuryShare);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BusinessActivities(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.BusinessActivities);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Expend(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.Expend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerSalary(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.PlayerSalary);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LuxuryTax(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.LuxuryTax);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StaffSalary(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.StaffSalary);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScoutSalary(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.ScoutSalary);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TransferExpend(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.TransferExpend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ArenaBuild(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.ArenaBuild);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OtherExpend(IntPtr L)
	{
		ToLua.Push(L, EEarningAndExpend.OtherExpend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a Lua number and truncated toward zero, so 2.7 becomes 2. A
		// non-numeric argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check, so an integer with no matching member still yields an enum
		// value that holds that number.
		EEarningAndExpend o = (EEarningAndExpend)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
