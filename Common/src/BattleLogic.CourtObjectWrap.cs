/*
 * Exposes BattleLogic.CourtObject to Lua through the ToLua bridge. Register binds a Lua-side class
 * to the static callbacks below. Each callback reads its arguments from the Lua stack, forwards
 * them to the matching CourtObject member and pushes any result back. Lua scripts see the task
 * operations (current, head, tail and next tasks, and clearing) and the Pos, NextTask and
 * LastDoTask properties. Register must run against the LuaState before scripts use the class. No
 * state is kept here: each callback works only on the object passed as its first Lua argument.
 */
using LuaInterface;
using System;
using System.Collections.Generic;

public class BattleLogic_CourtObjectWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class table with object as the base type, so every RegFunction and RegVar up
		// to EndClass is attached to this class; BeginClass and EndClass must stay paired.
		L.BeginClass(typeof(BattleLogic.CourtObject), typeof(object));
		L.RegFunction("GetCurTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.GetCurTask));
		L.RegFunction("Update", new LuaCSFunction(BattleLogic_CourtObjectWrap.Update));
		L.RegFunction("IsFreeMethod", new LuaCSFunction(BattleLogic_CourtObjectWrap.IsFreeMethod));
		L.RegFunction("SetFree", new LuaCSFunction(BattleLogic_CourtObjectWrap.SetFree));
		L.RegFunction("ClearTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.ClearTask));
		L.RegFunction("IsInTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.IsInTask));
		L.RegFunction("IsNextTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.IsNextTask));
		L.RegFunction("IsInForceTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.IsInForceTask));
		L.RegFunction("IsNextTaskContain", new LuaCSFunction(BattleLogic_CourtObjectWrap.IsNextTaskContain));
		L.RegFunction("SetCurrentTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.SetCurrentTask));
		L.RegFunction("SetTailTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.SetTailTask));
		L.RegFunction("SetHeadTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.SetHeadTask));
		L.RegFunction("ClearFirstTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.ClearFirstTask));
		// Lua's tostring on a CourtObject goes through the shared ToLua helper rather than through
		// a callback in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Pos is registered with both a getter and a setter, so Lua can assign it; NextTask and
		// LastDoTask below pass null as the setter, which makes them read-only from Lua.
		L.RegVar("Pos", new LuaCSFunction(BattleLogic_CourtObjectWrap.get_Pos), new LuaCSFunction(BattleLogic_CourtObjectWrap.set_Pos));
		L.RegVar("NextTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.get_NextTask), null);
		L.RegVar("LastDoTask", new LuaCSFunction(BattleLogic_CourtObjectWrap.get_LastDoTask), null);
		L.EndClass();
	}

	/// <summary>
	/// Every method callback follows one pattern: the CourtObject is Lua argument 1, as in
	/// obj:GetCurTask(), and CheckArgsCount rejects any other count. The int returned follows the
	/// Lua C-function rule and counts the values pushed onto the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurTask(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // CheckObject validates argument 1 against CourtObject before the cast; a plain Lua
            // table or a different wrapped type fails here.
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            BattleLogic.GameTask curTask = courtObject.GetCurTask();
            ToLua.PushObject(L, curTask);
            // One value, the current task, was pushed, so Lua receives one result.
            result = 1;
        }
        catch (Exception e)
        {
            // Any managed exception raised by the call, including a failed argument check, becomes
            // a Lua error here instead of crossing the native boundary. The handler's return value
            // is passed back as this callback's result.
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
        int result;
        try
        {
            // Takes two arguments, the object and the GameInfo handed to its Update; the bool that
            // Update returns reaches Lua as a Lua boolean.
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            BattleLogic.GameInfo gameInfo = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 2);
            bool b = courtObject.Update(gameInfo);
            LuaDLL.lua_pushboolean(L, b);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsFreeMethod(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            bool b = courtObject.IsFreeMethod();
            LuaDLL.lua_pushboolean(L, b);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFree(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            courtObject.SetFree();
            // Void members push nothing, so the callback reports zero results.
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearTask(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            courtObject.ClearTask();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsInTask(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            // The task type arrives through the non-generic CheckObject as a boxed enum and is
            // unboxed by the cast; IsNextTask and IsNextTaskContain read their argument the same
            // way.
            BattleLogic.TaskType taskType = (BattleLogic.TaskType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TaskType));
            bool b = courtObject.IsInTask(taskType);
            LuaDLL.lua_pushboolean(L, b);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNextTask(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            BattleLogic.TaskType taskType = (BattleLogic.TaskType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TaskType));
            bool b = courtObject.IsNextTask(taskType);
            LuaDLL.lua_pushboolean(L, b);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsInForceTask(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            bool b = courtObject.IsInForceTask();
            LuaDLL.lua_pushboolean(L, b);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNextTaskContain(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            BattleLogic.TaskType taskType = (BattleLogic.TaskType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TaskType));
            bool b = courtObject.IsNextTaskContain(taskType);
            LuaDLL.lua_pushboolean(L, b);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCurrentTask(IntPtr L)
	{
        int result;
        try
        {
            // SetCurrentTask is chosen by stack size. With two values (object and task), the flag
            // defaults to true. With three values, the third must be a Lua boolean:
            // obj:SetCurrentTask(t, false) takes the second branch and passes false.
            int num = LuaDLL.lua_gettop(L);
            if (num == 2)
            {
                BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
                BattleLogic.GameTask gameTask = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 2);
                courtObject.SetCurrentTask(gameTask, true);
                result = 0;
            }
            else if (num == 3)
            {
                BattleLogic.CourtObject courtObject2 = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
                BattleLogic.GameTask gameTask2 = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 2);
                bool b = LuaDLL.luaL_checkboolean(L, 3);
                courtObject2.SetCurrentTask(gameTask2, b);
                result = 0;
            }
            else
            {
                // Any other count, such as a call with only the object, raises a Lua error naming
                // the method and never reaches SetCurrentTask.
                result = LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.CourtObject.SetCurrentTask");
            }
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTailTask(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            BattleLogic.GameTask gameTask = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 2);
            courtObject.SetTailTask(gameTask);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHeadTask(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            BattleLogic.GameTask gameTask = (BattleLogic.GameTask)ToLua.CheckObject<BattleLogic.GameTask>(L, 2);
            courtObject.SetHeadTask(gameTask);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearFirstTask(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)ToLua.CheckObject<BattleLogic.CourtObject>(L, 1);
            courtObject.ClearFirstTask();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Pos(IntPtr L)
	{
        object o = null;
        int result;
        try
        {
            // Property accessors read the receiver with ToObject and a plain cast, not
            // CheckObject. A nil or wrong-typed receiver therefore surfaces as an exception in the
            // catch block. o is handed to the error handler together with the message for the nil
            // case.
            o = ToLua.ToObject(L, 1);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)o;
            BattleLogic.Position pos = courtObject.Pos;
            ToLua.PushObject(L, pos);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Pos on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NextTask(IntPtr L)
	{
        object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)o;
            List<BattleLogic.GameTask> nextTask = courtObject.NextTask;
            // The NextTask list is pushed with PushSealed typed as List<GameTask>, whereas the
            // single-object getters use PushObject.
            ToLua.PushSealed<List<BattleLogic.GameTask>>(L, nextTask);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index NextTask on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastDoTask(IntPtr L)
	{
        object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)o;
            BattleLogic.GameTask lastDoTask = courtObject.LastDoTask;
            ToLua.PushObject(L, lastDoTask);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index LastDoTask on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Pos(IntPtr L)
	{
        object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.CourtObject courtObject = (BattleLogic.CourtObject)o;
            // The new value is argument 2 and is type-checked as Position before being assigned,
            // while the receiver is only cast.
            BattleLogic.Position position = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
            courtObject.Pos = position;
            result = 0;
        }
        catch (Exception e)
        {
            // The setter reports a failed receiver with the same wording as the Pos getter.
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Pos on a nil value");
        }
        return result;
	}
}
