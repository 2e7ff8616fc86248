/*
 * Exposes the C# type BattleLogic.GameTask to Lua scripts through the ToLua binding layer.
 * Register builds a Lua class table that maps each name to a static callback defined below. Every
 * callback has the same shape: it reads its arguments from the Lua stack of the given state, calls
 * the matching GameTask constructor, method or property, pushes the results back, and returns how
 * many values it pushed. Any exception is caught and turned into a Lua error, so nothing escapes
 * into the native caller. The callbacks keep no state of their own; each call works only on the
 * object and values found on the stack.
 */
using System;
using LuaInterface;

public class BattleLogic_GameTaskWrap
{
	/// <summary>
	/// Must run once while the binding system is building its class tables, before any Lua code
	/// uses GameTask. Each RegFunction and RegVar call here adds one entry to the class that
	/// BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type names the base class in Lua, so lookups that GameTask itself does not
		// register fall back to the System.Object binding.
		L.BeginClass(typeof(BattleLogic.GameTask), typeof(System.Object));
		L.RegFunction("Clear", Clear);
		L.RegFunction("CalcTimeBySpeed", CalcTimeBySpeed);
		L.RegFunction("CalcRealTargetByTimeSpeed", CalcRealTargetByTimeSpeed);
		L.RegFunction("CalcRealTargetBySpeedMaxSeconds", CalcRealTargetBySpeedMaxSeconds);
		L.RegFunction("CalcRealTargetTryMyBest", CalcRealTargetTryMyBest);
		L.RegFunction("CalcFrameByTime", CalcFrameByTime);
		L.RegFunction("CloneTask", CloneTask);
		L.RegFunction("Clone", Clone);
		// Lua builds instances through GameTask.New, which goes to the constructor dispatcher
		// below. There is no other way to create the object from script.
		L.RegFunction("New", _CreateBattleLogic_GameTask);
		// Gives Lua's tostring a result for GameTask values by routing it to the library's generic
		// ToString handler.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so that reading or writing task.TaskType in Lua
		// calls get_TaskType or set_TaskType below.
		L.RegVar("TaskType", get_TaskType, set_TaskType);
		L.RegVar("StartPos", get_StartPos, set_StartPos);
		L.RegVar("TargetPlayer", get_TargetPlayer, set_TargetPlayer);
		L.RegVar("SecondPlayer", get_SecondPlayer, set_SecondPlayer);
		L.RegVar("DelayStart", get_DelayStart, set_DelayStart);
		L.RegVar("FinishFrame", get_FinishFrame, set_FinishFrame);
		L.RegVar("ProcessFrame", get_ProcessFrame, set_ProcessFrame);
		L.RegVar("Param1", get_Param1, set_Param1);
		L.RegVar("Param2", get_Param2, set_Param2);
		L.RegVar("Param3", get_Param3, set_Param3);
		L.RegVar("Param4", get_Param4, set_Param4);
		L.RegVar("DeltaX", get_DeltaX, set_DeltaX);
		L.RegVar("DeltaY", get_DeltaY, set_DeltaY);
		L.RegVar("FinishToTarget", get_FinishToTarget, set_FinishToTarget);
		L.RegVar("Success", get_Success, set_Success);
		L.RegVar("SpeedLevel", get_SpeedLevel, set_SpeedLevel);
		L.RegVar("IsAutoFinish", get_IsAutoFinish, set_IsAutoFinish);
		L.RegVar("NextTask", get_NextTask, set_NextTask);
		L.RegVar("RecordPos", get_RecordPos, set_RecordPos);
		L.RegVar("Source", get_Source, set_Source);
		L.RegVar("TargetPos", get_TargetPos, set_TargetPos);
		// These two entries get no setter, so Lua can read RealTarget and TaskSource but cannot
		// assign them through this binding.
		L.RegVar("RealTarget", get_RealTarget, null);
		L.RegVar("TaskSource", get_TaskSource, null);
		// Closes the class that BeginClass opened. Any registration after this line would not
		// belong to GameTask.
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the static method serve as a native callback on ahead-of-time compiled
	/// platforms. Every callback in this class carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBattleLogic_GameTask(IntPtr L)
	{
		try
		{
			// New is called with dot syntax, so there is no receiver on the stack. The stack
			// height is the number of arguments the script passed.
			int count = LuaDLL.lua_gettop(L);

			// For example, GameTask.New("a") gives a count of 1 and uses the one-string
			// constructor. GameTask.New("a", src) gives 2 and also passes the task source.
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				BattleLogic.GameTask obj = new BattleLogic.GameTask(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// The second argument must be a boxed ETaskSource value. CheckObject with an
				// explicit type raises a Lua error for anything else, and the result is unboxed by
				// the cast.
				BattleLogic.ETaskSource arg1 = (BattleLogic.ETaskSource)ToLua.CheckObject(L, 2, typeof(BattleLogic.ETaskSource));
				BattleLogic.GameTask obj = new BattleLogic.GameTask(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Zero arguments, or more than two, match neither constructor, so the call fails
				// with a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.GameTask.New");
			}
		}
		catch (Exception e)
		{
			// Wraps the .NET exception as a Lua error, so a failing constructor shows up in script
			// as an ordinary error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// The count includes the receiver. task:Clear() therefore has exactly one stack slot,
			// and any extra argument is rejected before the method runs.
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 1);
			obj.Clear();
			// Clear returns nothing to Lua, so the callback reports zero results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcTimeBySpeed(IntPtr L)
	{
		try
		{
			// Two slots are expected: the task at index 1 and the integer argument at index 2, as
			// in task:CalcTimeBySpeed(3).
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 1);
			// Lua numbers arrive as doubles. The cast drops any fraction toward zero, so 3.7
			// becomes 3 and -3.7 becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.CalcTimeBySpeed(arg0);
			// The int result goes back as a Lua integer, and the 1 returned below tells Lua that
			// one value was pushed.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcRealTargetByTimeSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 1);
			// The Fix64 argument is read through the library's stack-traits reader for that type,
			// not as a plain Lua number cast, and a value that does not fit raises a Lua error.
			Common.Fix64 arg0 = StackTraits<Common.Fix64>.Check(L, 2);
			// The argument order matches the C# signature: the Fix64 value comes first at index 2,
			// then the integer at index 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.CalcRealTargetByTimeSpeed(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcRealTargetBySpeedMaxSeconds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 1);
			// Here the integer comes first at index 2 and the Fix64 at index 3, which is the
			// reverse of CalcRealTargetByTimeSpeed.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Common.Fix64 arg1 = StackTraits<Common.Fix64>.Check(L, 3);
			// The integer is passed by ref, so the method may overwrite arg0. Lua cannot receive
			// ref parameters, so the updated value is sent back as an extra result.
			int o = obj.CalcRealTargetBySpeedMaxSeconds(ref arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			// The method's return value is pushed first and the updated ref value second. A script
			// reads them as local result, updated = task:CalcRealTargetBySpeedMaxSeconds(n, t).
			LuaDLL.lua_pushinteger(L, arg0);
			// Two results were pushed, so two are reported. If this count and the pushes above
			// disagree, the Lua stack gets out of step.
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcRealTargetTryMyBest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Common.Fix64 arg1 = StackTraits<Common.Fix64>.Check(L, 3);
			// Same argument layout as CalcRealTargetBySpeedMaxSeconds, but the integer is passed
			// by value. Only the single return value goes back to Lua.
			int o = obj.CalcRealTargetTryMyBest(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcFrameByTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 1);
			Common.Fix64 arg0 = StackTraits<Common.Fix64>.Check(L, 2);
			// Takes one Fix64 argument after the receiver and returns an int, pushed as a Lua
			// integer.
			int o = obj.CalcFrameByTime(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloneTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 1);
			// Whatever object CloneTask returns is pushed as a GameTask userdata, so the script
			// gets a separate handle it can index like the original.
			BattleLogic.GameTask o = obj.CloneTask();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 1);
			// Clone is bound apart from CloneTask. Both take only the receiver and push a
			// GameTask, and scripts reach each one by its own name.
			BattleLogic.GameTask o = obj.Clone();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TaskType(IntPtr L)
	{
		// Declared outside the try block so the catch handler still has the receiver. This lets
		// the error report tell a nil receiver apart from an exception raised by the property
		// itself.
		object o = null;

		try
		{
			// Unlike the method callbacks, property accessors fetch the receiver without a type
			// check. A wrong type then fails at the cast below, and a nil receiver fails on member
			// access; both end up in the catch block.
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			BattleLogic.TaskType ret = obj.TaskType;
			// TaskType is an enum, so it is pushed with the library's enum-aware Push rather than
			// as a raw integer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			BattleLogic.Position ret = obj.StartPos;
			// Position values go to Lua as object userdata through PushObject, the same route used
			// for Player and for the cloned tasks.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TargetPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			BattleLogic.Player ret = obj.TargetPlayer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetPlayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SecondPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			BattleLogic.Player ret = obj.SecondPlayer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SecondPlayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DelayStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int ret = obj.DelayStart;
			// Plain int properties such as DelayStart, FinishFrame, ProcessFrame, Param1 to Param4
			// and SpeedLevel all go straight onto the stack as Lua integers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FinishFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int ret = obj.FinishFrame;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinishFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProcessFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int ret = obj.ProcessFrame;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProcessFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Param1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int ret = obj.Param1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Param1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Param2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int ret = obj.Param2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Param2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Param3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int ret = obj.Param3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Param3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Param4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int ret = obj.Param4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Param4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DeltaX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			Common.Fix64 ret = obj.DeltaX;
			// Fix64 is pushed with PushValue, the route for value types, in contrast to the
			// PushObject route used for Position and Player.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeltaX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DeltaY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			Common.Fix64 ret = obj.DeltaY;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeltaY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FinishToTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			bool ret = obj.FinishToTarget;
			// Boolean properties (FinishToTarget, Success, IsAutoFinish) map directly to Lua
			// booleans.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinishToTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Success(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			bool ret = obj.Success;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Success on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpeedLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int ret = obj.SpeedLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpeedLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAutoFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			bool ret = obj.IsAutoFinish;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoFinish on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NextTask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// NextTask has the same enum type as TaskType and is pushed the same way, so scripts
			// can compare the two values directly.
			BattleLogic.TaskType ret = obj.NextTask;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NextTask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecordPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			BattleLogic.Position ret = obj.RecordPos;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RecordPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Source(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			string ret = obj.Source;
			// The string property is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Source on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TargetPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			BattleLogic.Position ret = obj.TargetPos;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RealTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// RealTarget has only this getter registered, so scripts can read the position but
			// cannot replace it through the binding.
			BattleLogic.Position ret = obj.RealTarget;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TaskSource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// TaskSource is the same enum type the two-argument constructor takes. It is only
			// readable here, so from Lua it can be chosen only at construction.
			BattleLogic.ETaskSource ret = obj.TaskSource;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskSource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TaskType(IntPtr L)
	{
		// Each setter receives the receiver at index 1 and the new value at index 2. It keeps the
		// same nil-receiver error reporting as the getters.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// The new value must be a boxed TaskType. CheckObject with the type raises a Lua error
			// for other values before the property is touched.
			BattleLogic.TaskType arg0 = (BattleLogic.TaskType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TaskType));
			obj.TaskType = arg0;
			// An assignment returns no values to Lua, so every setter reports zero results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StartPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// The generic CheckObject raises a Lua error unless index 2 holds a Position, and the
			// object is then stored as is in the property.
			BattleLogic.Position arg0 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			obj.StartPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TargetPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// The same typed check applies to both player properties, so a non-Player value fails
			// before the assignment.
			BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			obj.TargetPlayer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetPlayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SecondPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			obj.SecondPlayer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SecondPlayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DelayStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// As with method arguments, the double from Lua is cut to an int, so setting
			// DelayStart to 2.5 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DelayStart = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FinishFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FinishFrame = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinishFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProcessFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ProcessFrame = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProcessFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Param1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Param1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Param1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Param2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Param2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Param2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Param3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Param3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Param3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Param4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Param4 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Param4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DeltaX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// The new delta is read with the Fix64 stack reader, so the value arrives in the
			// property's fixed-point type.
			Common.Fix64 arg0 = StackTraits<Common.Fix64>.Check(L, 2);
			obj.DeltaX = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeltaX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DeltaY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			Common.Fix64 arg0 = StackTraits<Common.Fix64>.Check(L, 2);
			obj.DeltaY = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeltaY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FinishToTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// luaL_checkboolean rejects non-boolean values with a Lua error before the assignment,
			// for all three boolean properties.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.FinishToTarget = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinishToTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Success(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Success = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Success on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SpeedLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SpeedLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpeedLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsAutoFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsAutoFinish = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoFinish on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NextTask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			BattleLogic.TaskType arg0 = (BattleLogic.TaskType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TaskType));
			obj.NextTask = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NextTask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecordPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			BattleLogic.Position arg0 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			obj.RecordPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RecordPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Source(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// The string is read with ToLua.CheckString and stored as returned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Source = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Source on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TargetPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleLogic.GameTask obj = (BattleLogic.GameTask)o;
			// TargetPos is checked and assigned like StartPos and RecordPos. Note that RealTarget
			// has no matching setter.
			BattleLogic.Position arg0 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
			obj.TargetPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetPos on a nil value");
		}
	}
}
