/*
 * Exposes the C# enum Entity.PlayerAttribute to Lua scripts through the LuaInterface binding
 * layer. Register opens an enum registration on the given LuaState, binds each member name to a
 * read-only getter, adds an IntToEnum conversion function, and closes the registration. It then
 * puts Push and CheckType into the generic trait slots for this enum type. Each getter is a
 * native-callable function that pushes one fixed enum value onto the Lua stack and reports one
 * result. IntToEnum goes the other way and turns a Lua number back into the enum. Apart from those
 * two trait slots, the class keeps no state.
 */
using System;
using LuaInterface;

/// <summary>
/// Has only static members, so it is used through Register and the delegates Register hands to the
/// Lua state, not through instances.
/// </summary>
public class Entity_PlayerAttributeWrap
{
	/// <summary>
	/// Takes the LuaState whose scripts will read Entity.PlayerAttribute. All the RegVar and
	/// RegFunction calls sit between BeginEnum and EndEnum, which bracket the registration of this
	/// one enum type. Keep any new member inside that pair so it joins the same enum entry.
	/// </summary>
	public static void Register(LuaState L)
    {
	L.BeginEnum(typeof(Entity.PlayerAttribute));
	// Each member is registered with a getter and a null setter, so Lua gets a read-only name. A
	// script that reads Begin from the enum table gets back the value pushed by get_Begin.
	L.RegVar("Begin", get_Begin, null);
	L.RegVar("Speed", get_Speed, null);
	L.RegVar("Strength", get_Strength, null);
	L.RegVar("InsideShot", get_InsideShot, null);
	L.RegVar("JumpShot2", get_JumpShot2, null);
	L.RegVar("JumpShot3", get_JumpShot3, null);
	L.RegVar("Pullup", get_Pullup, null);
	L.RegVar("InsideDef", get_InsideDef, null);
	L.RegVar("OutsideDef", get_OutsideDef, null);
	L.RegVar("Driving", get_Driving, null);
	L.RegVar("Layup", get_Layup, null);
	L.RegVar("Handing", get_Handing, null);
	L.RegVar("Passing", get_Passing, null);
	L.RegVar("PassVison", get_PassVison, null);
	L.RegVar("ShotContest", get_ShotContest, null);
	L.RegVar("Rebounding", get_Rebounding, null);
	L.RegVar("ShootTime", get_ShootTime, null);
	L.RegVar("ShotIQ", get_ShotIQ, null);
	L.RegVar("DefenceIQ", get_DefenceIQ, null);
	L.RegVar("Stamina", get_Stamina, null);
	L.RegVar("BoxOut", get_BoxOut, null);
	L.RegVar("FreeThrow", get_FreeThrow, null);
	L.RegVar("Steal", get_Steal, null);
	L.RegVar("Block", get_Block, null);
	L.RegVar("AttackFoul", get_AttackFoul, null);
	L.RegVar("DefendFoul", get_DefendFoul, null);
	L.RegVar("Dunk", get_Dunk, null);
	L.RegVar("Hook", get_Hook, null);
	L.RegVar("FadeAway", get_FadeAway, null);
	L.RegVar("BankShot", get_BankShot, null);
	L.RegVar("React", get_React, null);
	L.RegVar("SpaceOut", get_SpaceOut, null);
	L.RegVar("HelpDefence", get_HelpDefence, null);
	L.RegVar("Charge", get_Charge, null);
	L.RegVar("FastBreak", get_FastBreak, null);
	L.RegVar("Offball", get_Offball, null);
	L.RegVar("PickRoll", get_PickRoll, null);
	L.RegVar("DrawFoul", get_DrawFoul, null);
	L.RegVar("Screen", get_Screen, null);
	L.RegVar("OffensiveRebound", get_OffensiveRebound, null);
	L.RegVar("Fake", get_Fake, null);
	L.RegVar("Transition", get_Transition, null);
	// Names are registered one at a time, not found by enumerating the type. A member added to
	// Entity.PlayerAttribute without a matching RegVar line and getter here has no name on the Lua
	// side through this wrapper.
	L.RegVar("InsideScoring", get_InsideScoring, null);
	L.RegVar("OutsideScoring", get_OutsideScoring, null);
	L.RegVar("OffensiveFundamental", get_OffensiveFundamental, null);
	L.RegVar("Playmaking", get_Playmaking, null);
	L.RegVar("InsideDefense", get_InsideDefense, null);
	L.RegVar("OutsideDefense", get_OutsideDefense, null);
	L.RegVar("DefensiveFundamental", get_DefensiveFundamental, null);
	L.RegVar("Rebounding2", get_Rebounding2, null);
	L.RegVar("Physical", get_Physical, null);
	L.RegVar("Offense", get_Offense, null);
	L.RegVar("Defense", get_Defense, null);
	L.RegVar("Overall", get_Overall, null);
	L.RegVar("AbilityC", get_AbilityC, null);
	L.RegVar("AbilityPF", get_AbilityPF, null);
	L.RegVar("AbilitySF", get_AbilitySF, null);
	L.RegVar("AbilitySG", get_AbilitySG, null);
	L.RegVar("AbilityPG", get_AbilityPG, null);
	// The string is the name Lua sees and need not match the getter's name. When an enum member is
	// renamed, the getter's enum reference stops compiling. The string, though, stays stale until
	// it is edited by hand.
	L.RegVar("Temp1", get_Temp1, null);
	L.RegVar("Temp2", get_Temp2, null);
	L.RegVar("Temp3", get_Temp3, null);
	L.RegVar("Temp4", get_Temp4, null);
	L.RegVar("Temp5", get_Temp5, null);
	L.RegVar("Temp6", get_Temp6, null);
	L.RegVar("Temp7", get_Temp7, null);
	// Spare1 through Spare35 are registered like every other member. The order of these RegVar
	// calls only sets the order of registration. The value Lua gets for each name comes from the
	// enum constant inside its getter, not from where its line sits here.
	L.RegVar("Spare1", get_Spare1, null);
	L.RegVar("Spare2", get_Spare2, null);
	L.RegVar("Spare3", get_Spare3, null);
	L.RegVar("Spare4", get_Spare4, null);
	L.RegVar("Spare5", get_Spare5, null);
	L.RegVar("Spare6", get_Spare6, null);
	L.RegVar("Spare7", get_Spare7, null);
	L.RegVar("Spare8", get_Spare8, null);
	L.RegVar("Spare9", get_Spare9, null);
	L.RegVar("Spare10", get_Spare10, null);
	L.RegVar("Spare11", get_Spare11, null);
	L.RegVar("Spare12", get_Spare12, null);
	L.RegVar("Spare13", get_Spare13, null);
	L.RegVar("Spare14", get_Spare14, null);
	L.RegVar("Spare15", get_Spare15, null);
	L.RegVar("Spare16", get_Spare16, null);
	L.RegVar("Spare17", get_Spare17, null);
	L.RegVar("Spare18", get_Spare18, null);
	L.RegVar("Spare19", get_Spare19, null);
	L.RegVar("Spare20", get_Spare20, null);
	L.RegVar("Spare21", get_Spare21, null);
	L.RegVar("Spare22", get_Spare22, null);
	L.RegVar("Spare23", get_Spare23, null);
	L.RegVar("Spare24", get_Spare24, null);
	L.RegVar("Spare25", get_Spare25, null);
	L.RegVar("Spare26", get_Spare26, null);
	L.RegVar("Spare27", get_Spare27, null);
	L.RegVar("Spare28", get_Spare28, null);
	L.RegVar("Spare29", get_Spare29, null);
	L.RegVar("Spare30", get_Spare30, null);
	L.RegVar("Spare31", get_Spare31, null);
	L.RegVar("Spare32", get_Spare32, null);
	L.RegVar("Spare33", get_Spare33, null);
	L.RegVar("Spare34", get_Spare34, null);
	L.RegVar("Spare35", get_Spare35, null);
	// End is registered like any other name, with its own getter and no setter.
	L.RegVar("End", get_End, null);
	// IntToEnum is added to the same enum registration as a function, so a script calls it through
	// the enum table with a number as its first argument.
	L.RegFunction("IntToEnum", IntToEnum);
	// Closes the registration that BeginEnum opened. Every RegVar and RegFunction for this enum
	// must come before this call.
	L.EndEnum();
	// TypeTraits<Entity.PlayerAttribute> is a closed generic type, so its static Check slot
	// belongs to this enum alone and does not affect other enums. Calling Register again just
	// writes the same delegate into the slot.
	TypeTraits<Entity.PlayerAttribute>.Check = CheckType;
        // Like Check, this Push slot is specific to Entity.PlayerAttribute. Generic code that
        // pushes a value of this enum through StackTraits ends up in Push below.
        StackTraits<Entity.PlayerAttribute>.Push = Push;
	}

	
	/// <summary>
	/// Adapter with the delegate shape StackTraits expects. The ToLua.Push overload is chosen at
	/// compile time from the static type Entity.PlayerAttribute, which is the same overload each
	/// getter and IntToEnum use. Values pushed through this slot therefore take the same form as
	/// values read from the enum table.
	/// </summary>
	static void Push(IntPtr L, Entity.PlayerAttribute arg)
	{
		ToLua.Push(L, arg);
	}
	
	/// <summary>
	/// pos is a Lua stack index. The answer comes wholly from TypeChecker.CheckEnumType given this
	/// enum's Type, and this method neither pops nor converts anything.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
    {
		return TypeChecker.CheckEnumType(typeof(Entity.PlayerAttribute), L, pos);
    }

	/// <summary>
	/// MonoPInvokeCallback marks the method as a LuaCSFunction callback, so runtimes that compile
	/// ahead of time can hand it to native Lua code. Every getter below and IntToEnum carry it for
	/// the same reason. A new getter needs the attribute too.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Begin(IntPtr L)
	{
        // The getter never reads the Lua stack, so any arguments are left unused and the result is
        // the same fixed constant on every call.
        ToLua.Push(L, Entity.PlayerAttribute.Begin);
        // Returns the count of values pushed, following the Lua C-function convention. Here that
        // is 1, so the script receives the enum value. Returning 0 would leave the pushed value
        // out of the results.
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Speed);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Strength(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Strength);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InsideShot(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.InsideShot);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JumpShot2(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.JumpShot2);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JumpShot3(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.JumpShot3);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Pullup(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Pullup);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InsideDef(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.InsideDef);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OutsideDef(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.OutsideDef);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Driving(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Driving);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Layup(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Layup);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Handing(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Handing);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Passing(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Passing);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PassVison(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.PassVison);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShotContest(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.ShotContest);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rebounding(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Rebounding);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShootTime(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.ShootTime);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShotIQ(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.ShotIQ);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefenceIQ(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.DefenceIQ);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Stamina(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Stamina);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BoxOut(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.BoxOut);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FreeThrow(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.FreeThrow);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Steal(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Steal);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Block(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Block);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackFoul(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.AttackFoul);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefendFoul(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.DefendFoul);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Dunk(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Dunk);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hook(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Hook);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FadeAway(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.FadeAway);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BankShot(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.BankShot);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_React(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.React);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpaceOut(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.SpaceOut);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HelpDefence(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.HelpDefence);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Charge(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Charge);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FastBreak(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.FastBreak);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Offball(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Offball);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PickRoll(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.PickRoll);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DrawFoul(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.DrawFoul);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Screen(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Screen);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OffensiveRebound(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.OffensiveRebound);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Fake(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Fake);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Transition(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Transition);
        return 1;
	}
	/// <summary>
	/// Each getter is referenced only from its RegVar line in Register. A getter with no RegVar
	/// line still compiles but cannot be reached from Lua through this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InsideScoring(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.InsideScoring);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OutsideScoring(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.OutsideScoring);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OffensiveFundamental(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.OffensiveFundamental);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Playmaking(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Playmaking);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InsideDefense(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.InsideDefense);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OutsideDefense(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.OutsideDefense);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefensiveFundamental(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.DefensiveFundamental);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rebounding2(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Rebounding2);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Physical(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Physical);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Offense(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Offense);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Defense(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Defense);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Overall(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Overall);
        return 1;
	}
	/// <summary>
	/// Nothing is cached in this class. Each call pushes the constant afresh, so repeated reads in
	/// a script each cause a new push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AbilityC(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.AbilityC);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AbilityPF(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.AbilityPF);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AbilitySF(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.AbilitySF);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AbilitySG(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.AbilitySG);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AbilityPG(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.AbilityPG);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Temp1(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Temp1);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Temp2(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Temp2);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Temp3(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Temp3);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Temp4(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Temp4);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Temp5(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Temp5);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Temp6(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Temp6);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Temp7(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Temp7);
        return 1;
	}
	/// <summary>
	/// The getter bodies differ only in the enum constant they name. When copying one to add a
	/// member, change the constant as well. Otherwise the new Lua name would give back another
	/// member's value with no error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare1(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare1);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare2(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare2);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare3(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare3);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare4(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare4);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare5(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare5);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare6(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare6);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare7(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare7);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare8(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare8);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare9(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare9);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare10(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare10);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare11(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare11);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare12(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare12);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare13(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare13);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare14(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare14);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare15(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare15);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare16(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare16);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare17(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare17);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare18(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare18);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare19(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare19);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare20(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare20);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare21(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare21);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare22(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare22);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare23(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare23);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare24(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare24);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare25(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare25);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare26(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare26);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare27(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare27);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare28(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare28);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare29(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare29);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare30(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare30);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare31(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare31);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare32(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare32);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare33(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare33);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare34(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare34);
        return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Spare35(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.Spare35);
        return 1;
	}
	/// <summary>
	/// End's getter pushes the member named End exactly like every other getter. This wrapper gives
	/// it no special handling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_End(IntPtr L)
	{
        ToLua.Push(L, Entity.PlayerAttribute.End);
        return 1;
	}
	
	/// <summary>
	/// Lets a script turn a number into Entity.PlayerAttribute, the reverse of reading a name from
	/// the enum table. It reads only the first argument and returns a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads stack slot 1 as a Lua number, and the int cast drops any fraction toward zero. For
		// example, 3.9 becomes 3 and -2.5 becomes -2 before the enum cast.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast does not check membership. Any int, including one with no named member,
		// becomes an Entity.PlayerAttribute that carries that number. A value read as Speed and
		// passed back comes out as Speed again, because its underlying number maps back to that
		// member.
		Entity.PlayerAttribute o = (Entity.PlayerAttribute)arg0;
		// Uses the same ToLua.Push overload as the getters, so the converted value reaches Lua in
		// the same form as one read by name from the enum table.
		ToLua.Push(L, o);
		// One value was pushed, so the call reports one result to the script, as the getters do.
		return 1;
	}
}
