/*
 * Exposes the static helpers of BattleLogic.Formula, a constructor and the MinDifference field to
 * Lua scripts through the ToLua binding layer. Register must run against a LuaState before any
 * script calls these names; it maps each Lua name to one static callback below. Every callback
 * reads its arguments from the Lua stack in order starting at slot 1, converts them to C# types,
 * calls the matching Formula member, pushes the result and returns how many values it pushed. Any
 * exception is caught and turned into a Lua error, so none escapes into native code.
 */
using System;
using LuaInterface;

public class BattleLogic_FormulaWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class table for BattleLogic.Formula with System.Object as its base; every
		// RegFunction and RegVar between here and EndClass lands in that table, so EndClass must
		// come last.
		L.BeginClass(typeof(BattleLogic.Formula), typeof(System.Object), null);
		L.RegFunction("Sqrt", Sqrt);
		L.RegFunction("Isqrt", Isqrt);
		L.RegFunction("LSqrt", LSqrt);
		L.RegFunction("GetTriangle", GetTriangle);
		L.RegFunction("ClosestIntersection", ClosestIntersection);
		L.RegFunction("GetTargetPos", GetTargetPos);
		L.RegFunction("GetDefDistanceRandom", GetDefDistanceRandom);
		L.RegFunction("GetSafeGetBallRadius", GetSafeGetBallRadius);
		L.RegFunction("GetRadian", GetRadian);
		L.RegFunction("GetAngle", GetAngle);
		L.RegFunction("IsDisInPermissibleError", IsDisInPermissibleError);
		L.RegFunction("IsDisInPermissByPixel", IsDisInPermissByPixel);
		L.RegFunction("IsDis1BigerThanDis2", IsDis1BigerThanDis2);
		L.RegFunction("IsCloseOverlap", IsCloseOverlap);
		L.RegFunction("GetCircleByTwoPointsAndRadius", GetCircleByTwoPointsAndRadius);
		L.RegFunction("FindCircleCircleIntersections", FindCircleCircleIntersections);
		L.RegFunction("ToInt", ToInt);
		L.RegFunction("Round", Round);
		// Lua creates instances with Formula.New() rather than a constructor call, and __tostring
		// lets tostring() on an instance go through ToLua's generic formatter.
		L.RegFunction("New", _CreateBattleLogic_Formula);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// MinDifference is bound as a variable, so reads and assignments from Lua go through the
		// getter and setter callbacks rather than a function call.
		L.RegVar("MinDifference", get_MinDifference, set_MinDifference);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable Lua function, which ahead-of-time
	/// compiled Mono runtimes need in order to call back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBattleLogic_Formula(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless form is accepted; passing any argument raises a Lua error
			// instead of building an object.
			if (count == 0)
			{
				BattleLogic.Formula obj = new BattleLogic.Formula();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.Formula.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sqrt(IntPtr L)
	{
		try
		{
			// The argument count must be exactly one; luaL_checknumber yields a double and the
			// cast truncates toward zero, so Sqrt(9.8) from Lua reaches Formula.Sqrt as 9.
			ToLua.CheckArgsCount(L, 1);
			int i = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = BattleLogic.Formula.Sqrt(i);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Isqrt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int i = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = BattleLogic.Formula.Isqrt(i);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LSqrt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Unlike Sqrt and Isqrt, the argument is read as a 64-bit integer, so values beyond
			// the int range reach Formula.LSqrt intact, while the result still comes back as an
			// int.
			long i = LuaDLL.tolua_checkint64(L, 1);
			int o = BattleLogic.Formula.LSqrt(i);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTriangle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Position i = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 1);
			BattleLogic.Position i2 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			// The third argument is a Lua number truncated to int; the first two must be Position
			// objects or CheckObject raises a Lua error.
			int i3 = (int)LuaDLL.luaL_checknumber(L, 3);
			BattleLogic.Triangle o = BattleLogic.Formula.GetTriangle(i, i2, i3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClosestIntersection(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Overloads are told apart purely by argument count: four arguments call
			// ClosestIntersection with false for the flag, five pass the caller's boolean from
			// slot 5.
			if (count == 4)
			{
				BattleLogic.Position i = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 1);
				int i2 = (int)LuaDLL.luaL_checknumber(L, 2);
				BattleLogic.Position i3 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 3);
				BattleLogic.Position i4 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 4);
				BattleLogic.Position o = BattleLogic.Formula.ClosestIntersection(i, i2, i3, i4, false);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				BattleLogic.Position i5 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 1);
				int i6 = (int)LuaDLL.luaL_checknumber(L, 2);
				BattleLogic.Position i7 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 3);
				BattleLogic.Position i8 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 4);
				bool i9 = LuaDLL.luaL_checkboolean(L, 5);
				BattleLogic.Position o2 = BattleLogic.Formula.ClosestIntersection(i5, i6, i7, i8, i9);
				ToLua.PushObject(L, o2);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.Formula.ClosestIntersection");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTargetPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			int i = (int)LuaDLL.luaL_checknumber(L, 1);
			// The second argument is read as a fixed-point Fix64 through StackTraits, while the
			// first is a plain number truncated to int.
			Common.Fix64 i2 = StackTraits<Common.Fix64>.Check(L, 2);
			BattleLogic.Position i3 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 3);
			BattleLogic.Position i4 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 4);
			BattleLogic.Position o = BattleLogic.Formula.GetTargetPos(i, i2, i3, i4);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDefDistanceRandom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Player i = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 1);
			BattleLogic.GameInfo i2 = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 2);
			// Both arguments must be objects of the named types; the integer result is pushed as a
			// Lua integer.
			int o = BattleLogic.Formula.GetDefDistanceRandom(i, i2);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSafeGetBallRadius(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Player i = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 1);
			BattleLogic.Position i2 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			int o = BattleLogic.Formula.GetSafeGetBallRadius(i, i2);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRadian(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int i = (int)LuaDLL.luaL_checknumber(L, 1);
			// The result is a Fix64 and is pushed with PushValue so Lua receives the fixed-point
			// value type, not a plain number.
			Common.Fix64 o = BattleLogic.Formula.GetRadian(i);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// GetAngle is the reverse direction of GetRadian here: it takes a Fix64 and pushes an
			// int.
			Common.Fix64 i = StackTraits<Common.Fix64>.Check(L, 1);
			int o = BattleLogic.Formula.GetAngle(i);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDisInPermissibleError(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both distances are truncated to int before comparison, so 10.9 and 10 from Lua reach
			// Formula.IsDisInPermissibleError as equal values.
			int i = (int)LuaDLL.luaL_checknumber(L, 1);
			int i2 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = BattleLogic.Formula.IsDisInPermissibleError(i, i2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDisInPermissByPixel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int i = (int)LuaDLL.luaL_checknumber(L, 1);
			int i2 = (int)LuaDLL.luaL_checknumber(L, 2);
			// All three arguments are truncated to int; a fractional value passed as the third
			// argument loses its fraction before the check.
			int i3 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = BattleLogic.Formula.IsDisInPermissByPixel(i, i2, i3);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDis1BigerThanDis2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int i = (int)LuaDLL.luaL_checknumber(L, 1);
			int i2 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Fractional parts are dropped before the comparison, so a difference smaller than one
			// between the two inputs may not survive the conversion.
			bool o = BattleLogic.Formula.IsDis1BigerThanDis2(i, i2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCloseOverlap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Position i = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 1);
			BattleLogic.Position i2 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			// Both arguments must be Position objects; the boolean result is pushed directly.
			bool o = BattleLogic.Formula.IsCloseOverlap(i, i2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCircleByTwoPointsAndRadius(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With three arguments the fourth parameter defaults to true; with four, slot 4 must
			// be a boolean or luaL_checkboolean raises a Lua error.
			if (count == 3)
			{
				BattleLogic.Position i = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 1);
				BattleLogic.Position i2 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
				Common.Fix64 i3 = StackTraits<Common.Fix64>.Check(L, 3);
				BattleLogic.Position o = BattleLogic.Formula.GetCircleByTwoPointsAndRadius(i, i2, i3, true);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				BattleLogic.Position i4 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 1);
				BattleLogic.Position i5 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
				Common.Fix64 i6 = StackTraits<Common.Fix64>.Check(L, 3);
				bool i7 = LuaDLL.luaL_checkboolean(L, 4);
				BattleLogic.Position o2 = BattleLogic.Formula.GetCircleByTwoPointsAndRadius(i4, i5, i6, i7);
				ToLua.PushObject(L, o2);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.Formula.GetCircleByTwoPointsAndRadius");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindCircleCircleIntersections(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			BattleLogic.Position i = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 1);
			int i2 = (int)LuaDLL.luaL_checknumber(L, 2);
			BattleLogic.Position i3 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 3);
			int i4 = (int)LuaDLL.luaL_checknumber(L, 4);
			// These receive the out parameters; Lua gets three return values in order: the integer
			// result, then both positions.
			BattleLogic.Position i5;
			BattleLogic.Position i6;
			int o = BattleLogic.Formula.FindCircleCircleIntersections(i, i2, i3, i4, out i5, out i6);
			LuaDLL.lua_pushinteger(L, o);
			// Both out positions are pushed whatever the integer result is, so a Lua caller should
			// read the count before using them.
			ToLua.PushObject(L, i5);
			ToLua.PushObject(L, i6);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The number is passed as a double without truncation, so the conversion to int is
			// left entirely to Formula.ToInt.
			double i = LuaDLL.luaL_checknumber(L, 1);
			int o = BattleLogic.Formula.ToInt(i);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Round(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The two-argument form fixes MidpointRounding.AwayFromZero; the digits count in slot
			// 2 is truncated to int.
			if (count == 2)
			{
				double i = LuaDLL.luaL_checknumber(L, 1);
				int i2 = (int)LuaDLL.luaL_checknumber(L, 2);
				double o = BattleLogic.Formula.Round(i, i2, System.MidpointRounding.AwayFromZero);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				double i3 = LuaDLL.luaL_checknumber(L, 1);
				int i4 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The rounding mode must be a MidpointRounding object already on the Lua stack,
				// not a bare number.
				System.MidpointRounding i5 = (System.MidpointRounding)ToLua.CheckObject(L, 3, typeof(System.MidpointRounding));
				double o2 = BattleLogic.Formula.Round(i3, i4, i5);
				LuaDLL.lua_pushnumber(L, o2);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.Formula.Round");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinDifference(IntPtr L)
	{
		try
		{
			// Takes no arguments and returns the current static value as a Fix64.
			ToLua.PushValue(L, BattleLogic.Formula.MinDifference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinDifference(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2, the second argument the setter callback receives;
			// nothing is pushed, so the callback returns 0 results.
			Common.Fix64 v = StackTraits<Common.Fix64>.Check(L, 2);
			BattleLogic.Formula.MinDifference = v;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
