/*
 * Exposes BattleLogic.Field to Lua scripts through the ToLua binding layer. Register declares the
 * class and binds each Lua-visible name to a static callback. Each callback takes the Field from
 * Lua stack slot 1 and any arguments from the slots after it, calls the matching Field member,
 * pushes the result and returns how many values it left on the stack. Method callbacks check the
 * argument count and types before touching the Field. Property accessors read the receiver without
 * a type check and report failures with a message naming the property. Any C# exception raised
 * inside a callback is handed back to Lua as an error instead of unwinding through the native
 * call.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static and works only on the Lua stack it is given,
/// so one Register call per LuaState is all the setup it needs.
/// </summary>
public class BattleLogic_FieldWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call lands in the class table opened by BeginClass until
	/// EndClass closes it. A new binding therefore has to sit between those two calls, or it would
	/// not be attached to Field.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Field is registered with System.Object as its base type, which is what ToLua uses to
		// link its class table to the one for System.Object.
		L.BeginClass(typeof(BattleLogic.Field), typeof(System.Object));
		L.RegFunction("IsCorner", IsCorner);
		L.RegFunction("GetRandomReboundPosByAngleRadius", GetRandomReboundPosByAngleRadius);
		L.RegFunction("IsOnMe", IsOnMe);
		L.RegFunction("IsOutOfBottomLine", IsOutOfBottomLine);
		L.RegFunction("GetOutOf3SAreatNearestPos", GetOutOf3SAreatNearestPos);
		L.RegFunction("IsBehindRebound", IsBehindRebound);
		L.RegFunction("IsBebindBasket", IsBebindBasket);
		L.RegFunction("GetPosNearestOutCorner3P", GetPosNearestOutCorner3P);
		L.RegFunction("GetXAxisAngle", GetXAxisAngle);
		L.RegFunction("GetBasketPos", GetBasketPos);
		L.RegFunction("IsOutOfTopCircleArc", IsOutOfTopCircleArc);
		L.RegFunction("Is3P", Is3P);
		L.RegFunction("IsOnDefPresetArea", IsOnDefPresetArea);
		L.RegFunction("GetAtkPresetPosition", GetAtkPresetPosition);
		L.RegFunction("GetDefPresetPosition", GetDefPresetPosition);
		L.RegFunction("GetBallHanlderPreset", GetBallHanlderPreset);
		L.RegFunction("GetDistanceToBasketX", GetDistanceToBasketX);
		L.RegFunction("ClearReboundPos", ClearReboundPos);
		L.RegFunction("GetReboundPos", GetReboundPos);
		L.RegFunction("GetDistanceToBottomLine", GetDistanceToBottomLine);
		L.RegFunction("GetBottomLineThrowInPos", GetBottomLineThrowInPos);
		L.RegFunction("GetStartQuarterThrowInPos", GetStartQuarterThrowInPos);
		L.RegFunction("GetMidJumpBallPosition", GetMidJumpBallPosition);
		L.RegFunction("IsOnMyEffectiveArea", IsOnMyEffectiveArea);
		L.RegFunction("GetFreeThrowPos", GetFreeThrowPos);
		L.RegFunction("GetFreeThrowDefPos", GetFreeThrowDefPos);
		L.RegFunction("GetFreeThrowAtkPos", GetFreeThrowAtkPos);
		L.RegFunction("GetTechFreeThrowDefPos", GetTechFreeThrowDefPos);
		L.RegFunction("GetTechFreeThrowAtkPos", GetTechFreeThrowAtkPos);
		L.RegFunction("GetSideThrowInPos", GetSideThrowInPos);
		L.RegFunction("IsIn3Second", IsIn3Second);
		L.RegFunction("GetFTLineSideInsection", GetFTLineSideInsection);
		L.RegFunction("GetFoulThrowInPos", GetFoulThrowInPos);
		L.RegFunction("GetSlumDunkShotPos", GetSlumDunkShotPos);
		L.RegFunction("IsOnCourtZone", IsOnCourtZone);
		L.RegFunction("GetListPosition", GetListPosition);
		L.RegFunction("GetListPositionByPlayBookId", GetListPositionByPlayBookId);
		// Maps Lua's __tostring metamethod to the shared ToLua.op_ToString helper, so
		// tostring(field) in a script goes through that helper rather than a Field-specific
		// function.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the property read-only from Lua. This applies to
		// TopOfTheCircle3PDistance, Corner3PDistance, FreeThrowMinAngle, FreeThrowMaxAngle and
		// CourtZoneManager. The other five properties have setters and can be assigned from
		// scripts.
		L.RegVar("TopOfTheCircle3PDistance", get_TopOfTheCircle3PDistance, null);
		L.RegVar("Corner3PDistance", get_Corner3PDistance, null);
		L.RegVar("ThrowInPos", get_ThrowInPos, set_ThrowInPos);
		L.RegVar("TopLeft", get_TopLeft, set_TopLeft);
		L.RegVar("BtmRight", get_BtmRight, set_BtmRight);
		L.RegVar("PosOrNegX", get_PosOrNegX, set_PosOrNegX);
		L.RegVar("FieldType", get_FieldType, set_FieldType);
		L.RegVar("FreeThrowMinAngle", get_FreeThrowMinAngle, null);
		L.RegVar("FreeThrowMaxAngle", get_FreeThrowMaxAngle, null);
		L.RegVar("CourtZoneManager", get_CourtZoneManager, null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native callback, which ahead-of-time compiled runtimes need
	/// before it can be handed to Lua as a C function. Every callback in this class carries the
	/// attribute for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCorner(IntPtr L)
	{
		try
		{
			// A call with any count other than 2 makes CheckArgsCount throw, and the catch below
			// turns that into a Lua error. Extra trailing arguments are therefore rejected, not
			// silently ignored.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that the slot holds the requested type before the cast, so a
			// nil or wrongly typed receiver fails here rather than inside Field.
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			bool o = obj.IsCorner(a1);
			LuaDLL.lua_pushboolean(L, o);
			// The return value tells Lua how many results were pushed, here the single boolean.
			return 1;
		}
		catch (Exception e)
		{
			// Turning the exception into a Lua error keeps it from crossing the native boundary.
			// Whatever count the helper returns is passed straight back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRandomReboundPosByAngleRadius(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// Lua numbers arrive as doubles, and the int cast truncates toward zero: 45.9 becomes
			// 45 and -2.5 becomes -2. A script that needs rounding must round before the call. The
			// same truncation applies to every numeric argument in this class.
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			BattleLogic.Position o = obj.GetRandomReboundPosByAngleRadius(a1, a2);
			// The returned Position is pushed as an object, giving the Lua caller one result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOnMe(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			bool o = obj.IsOnMe(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOutOfBottomLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			bool o = obj.IsOutOfBottomLine(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOutOf3SAreatNearestPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			// Takes one Position and returns another Position, so a script writes local p =
			// field:GetOutOf3SAreatNearestPos(pos).
			BattleLogic.Position o = obj.GetOutOf3SAreatNearestPos(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBehindRebound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			bool o = obj.IsBehindRebound(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBebindBasket(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			// The Lua name matches the C# member spelling exactly, so scripts must call
			// IsBebindBasket with that spelling.
			bool o = obj.IsBebindBasket(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPosNearestOutCorner3P(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			BattleLogic.Position o = obj.GetPosNearestOutCorner3P(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetXAxisAngle(IntPtr L)
	{
		try
		{
			// Only the receiver is expected, so the count is 1. The int result is pushed as a Lua
			// integer.
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			int o = obj.GetXAxisAngle();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBasketPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// No arguments beyond the receiver; the result is whatever Position the Field returns
			// for its basket.
			BattleLogic.Position o = obj.GetBasketPos();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOutOfTopCircleArc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			bool o = obj.IsOutOfTopCircleArc(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Is3P(IntPtr L)
	{
		try
		{
			// Three slots: the receiver, a Position and one number. The number is truncated to int
			// before Is3P sees it.
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.Is3P(a1, a2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOnDefPresetArea(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// Unlike most checks here, this one takes a Player rather than a Position, so passing
			// a Position raises a type error.
			BattleLogic.Player a1 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			bool o = obj.IsOnDefPresetArea(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAtkPresetPosition(IntPtr L)
	{
		try
		{
			// Five slots: the receiver, a GameInfo, a Player and one number. The out parameter a4
			// does not come from Lua, so it adds nothing to the count.
			ToLua.CheckArgsCount(L, 5);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.GameInfo a1 = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 2);
			BattleLogic.Player a2 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 3);
			int a3 = (int)LuaDLL.luaL_checknumber(L, 4);
			// a4 needs no initial value because the callee must assign the out parameter. It
			// becomes the second Lua result.
			int a4;
			BattleLogic.Position o = obj.GetAtkPresetPosition(a1, a2, a3, out a4);
			ToLua.PushObject(L, o);
			LuaDLL.lua_pushinteger(L, a4);
			// Returning 2 makes the call yield both values, as in local pos, n =
			// field:GetAtkPresetPosition(info, player, k). Because of the push order, the Position
			// comes first and the integer second.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDefPresetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// Takes a Player and one truncated number, not a GameInfo, so its argument list
			// differs from the attack variant above.
			BattleLogic.Player a1 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			BattleLogic.Position o = obj.GetDefPresetPosition(a1, a2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBallHanlderPreset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// The Lua name keeps the member's spelling, GetBallHanlderPreset.
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			BattleLogic.Position o = obj.GetBallHanlderPreset(a1, a2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDistanceToBasketX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			// The int distance is pushed as a Lua integer, so scripts get whole numbers only.
			int o = obj.GetDistanceToBasketX(a1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearReboundPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			obj.ClearReboundPos();
			// Returns 0, so the Lua call yields no values; its only effect is whatever
			// ClearReboundPos changes inside the Field.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReboundPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			// Takes one Position and pushes the Position the Field returns. Any use of state that
			// ClearReboundPos resets lives inside Field, not in this callback.
			BattleLogic.Position o = obj.GetReboundPos(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDistanceToBottomLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			int o = obj.GetDistanceToBottomLine(a1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBottomLineThrowInPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			BattleLogic.Position o = obj.GetBottomLineThrowInPos(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStartQuarterThrowInPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// Needs only the receiver, so calling it with an extra argument fails the count check.
			BattleLogic.Position o = obj.GetStartQuarterThrowInPos();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMidJumpBallPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// The single number is truncated to int, so 1.7 reaches GetMidJumpBallPosition as 1.
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			BattleLogic.Position o = obj.GetMidJumpBallPosition(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOnMyEffectiveArea(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			bool o = obj.IsOnMyEffectiveArea(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFreeThrowPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// Takes only the receiver, unlike the neighbouring free-throw lookups that each need
			// one numeric argument.
			BattleLogic.Position o = obj.GetFreeThrowPos();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFreeThrowDefPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// The number is truncated to int; the same shape applies to GetFreeThrowAtkPos and to
			// both technical free-throw lookups.
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			BattleLogic.Position o = obj.GetFreeThrowDefPos(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFreeThrowAtkPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			BattleLogic.Position o = obj.GetFreeThrowAtkPos(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTechFreeThrowDefPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			BattleLogic.Position o = obj.GetTechFreeThrowDefPos(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTechFreeThrowAtkPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			BattleLogic.Position o = obj.GetTechFreeThrowAtkPos(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSideThrowInPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			BattleLogic.Position o = obj.GetSideThrowInPos(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsIn3Second(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			// A boolean result, pushed with lua_pushboolean so Lua receives true or false rather
			// than a number.
			bool o = obj.IsIn3Second(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFTLineSideInsection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// Takes a number rather than a Position and returns a Position, so its arguments
			// differ from the neighbouring Position-based lookups.
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			BattleLogic.Position o = obj.GetFTLineSideInsection(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFoulThrowInPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			BattleLogic.Position a1 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			BattleLogic.Position o = obj.GetFoulThrowInPos(a1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSlumDunkShotPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// The Lua name keeps the member's spelling, GetSlumDunkShotPos, and the call needs
			// only the receiver.
			BattleLogic.Position o = obj.GetSlumDunkShotPos();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOnCourtZone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// The argument order here is reversed from most methods: the number comes before the
			// Position, so the call is field:IsOnCourtZone(n, pos).
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			BattleLogic.Position a2 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 3);
			bool o = obj.IsOnCourtZone(a1, a2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetListPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// PlayBookType is read through the CheckObject overload that takes an explicit type,
			// instead of the generic form used for Field and Position. A slot of another type
			// raises before GetListPosition runs.
			BattleLogic.PlayBookType a1 = (BattleLogic.PlayBookType)ToLua.CheckObject(L, 2, typeof(BattleLogic.PlayBookType));
			int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<BattleLogic.Position> o = obj.GetListPosition(a1, a2);
			// PushSealed pushes the List as one object instead of spreading its elements over
			// several return values, which is why the count stays 1.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetListPositionByPlayBookId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Field obj = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 1);
			// Both numbers are truncated to int before the call, so 3.9 and 2.1 arrive as 3 and 2.
			int a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<BattleLogic.Position> o = obj.GetListPositionByPlayBookId(a1, a2);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TopOfTheCircle3PDistance(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the receiver it read to the
		// exception helper, together with a message naming the property. If slot 1 is nil, the
		// cast gives null and the property read throws, which is reported with that nil-index
		// message.
		object o = null;

		try
		{
			// ToObject does no type check, unlike the CheckObject calls in the methods above. A
			// receiver of another type fails at the cast instead, and the catch converts that
			// failure as well.
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			int ret = obj.TopOfTheCircle3PDistance;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TopOfTheCircle3PDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Corner3PDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// Read-only from Lua, like TopOfTheCircle3PDistance; the int is pushed as a Lua
			// integer.
			int ret = obj.Corner3PDistance;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Corner3PDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ThrowInPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// The Position held by the Field is pushed as an object. set_ThrowInPos further down
			// is the matching path for replacing it.
			BattleLogic.Position ret = obj.ThrowInPos;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThrowInPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TopLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// TopLeft and BtmRight form a pair of Positions, each with its own getter and setter.
			// Replacing one from Lua does not touch the other.
			BattleLogic.Position ret = obj.TopLeft;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TopLeft on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BtmRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			BattleLogic.Position ret = obj.BtmRight;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BtmRight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PosOrNegX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// Fix64 goes through PushValue rather than the PushObject used for Positions. Its
			// setter reads it back with StackTraits<Fix64>.Check, so a script round-trips it in
			// that form.
			Common.Fix64 ret = obj.PosOrNegX;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PosOrNegX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FieldType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			BattleLogic.FieldType ret = obj.FieldType;
			// FieldType is pushed with the general Push overload. Its setter reads it back with
			// the CheckObject overload that takes an explicit type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FieldType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FreeThrowMinAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// FreeThrowMinAngle and FreeThrowMaxAngle are both read-only ints. The bindings do not
			// check that the minimum is below the maximum; they pass through whatever the Field
			// holds.
			int ret = obj.FreeThrowMinAngle;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FreeThrowMinAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FreeThrowMaxAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			int ret = obj.FreeThrowMaxAngle;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FreeThrowMaxAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CourtZoneManager(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// No setter is registered for this property, so scripts cannot replace the manager on
			// the Field; the getter only pushes the object the Field currently holds.
			BattleLogic.CourtZoneManager ret = obj.CourtZoneManager;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CourtZoneManager on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ThrowInPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// Unlike the receiver, the new value is type-checked, so assigning a non-Position
			// raises before ThrowInPos changes.
			BattleLogic.Position arg0 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			obj.ThrowInPos = arg0;
			// Returns 0 because an assignment yields no Lua values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThrowInPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TopLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// Same checked read as for ThrowInPos; a wrongly typed value leaves TopLeft untouched.
			BattleLogic.Position arg0 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			obj.TopLeft = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TopLeft on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BtmRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// Assigning BtmRight does not adjust TopLeft in this callback, so a script that
			// replaces one corner must keep the pair consistent itself.
			BattleLogic.Position arg0 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			obj.BtmRight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BtmRight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PosOrNegX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// StackTraits<Fix64>.Check reads the slot as a Fix64 and validates it, so a value of
			// another kind raises before PosOrNegX is assigned.
			Common.Fix64 arg0 = StackTraits<Common.Fix64>.Check(L, 2);
			obj.PosOrNegX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PosOrNegX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FieldType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.Field obj = (BattleLogic.Field)o;
			// Uses the same type-taking CheckObject overload as PlayBookType. A wrongly typed
			// value raises before FieldType is replaced.
			BattleLogic.FieldType arg0 = (BattleLogic.FieldType)ToLua.CheckObject(L, 2, typeof(BattleLogic.FieldType));
			obj.FieldType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FieldType on a nil value");
		}
	}
}
