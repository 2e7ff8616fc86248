/// <summary>
/// Exposes TalveNia.Framework.ScheduleBase to Lua scripts through the ToLua binding layer. Register
/// builds the Lua class table, mapping method names and property get/set pairs to static callbacks
/// here. Each callback reads its arguments from the Lua stack by position (index 1 is the instance,
/// later indices are arguments). It then calls the matching C# member, pushes any result and
/// returns how many values it pushed. Any exception raised inside a callback is caught and passed
/// to toluaL_exception, so the failure reaches Lua as an error instead of leaving the callback.
/// </summary>
public class TalveNia_Framework_ScheduleBaseWrap
{
	/// <summary>
	/// Must run on a state before any Lua script touches ScheduleBase, because scripts can only
	/// reach the names registered between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table with object as the base type; every RegFunction and RegVar below
		// attaches to this table until EndClass closes it, so they must stay between the two
		// calls.
		L.BeginClass(typeof(TalveNia.Framework.ScheduleBase), typeof(object), null);
		L.RegFunction("CopyForm", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.CopyForm));
		L.RegFunction("Set", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.Set));
		L.RegFunction("InitFunction", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.InitFunction));
		L.RegFunction("ActiveFunction", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.ActiveFunction));
		L.RegFunction("UpdateFunction", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.UpdateFunction));
		L.RegFunction("TimeOverFunction", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.TimeOverFunction));
		// Lua creates instances by calling ScheduleBase.New(), which is routed to the constructor
		// wrapper rather than to a C# method of that name.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap._CreateTalveNia_Framework_ScheduleBase));
		// Lets tostring(obj) in Lua use ToLua's generic op_ToString handler for the C# object.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so Lua can both read and assign obj.Sender and
		// the other properties listed here.
		L.RegVar("Sender", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.get_Sender), new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.set_Sender));
		L.RegVar("DelayTime", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.get_DelayTime), new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.set_DelayTime));
		L.RegVar("DurationTime", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.get_DurationTime), new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.set_DurationTime));
		L.RegVar("IntervalTime", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.get_IntervalTime), new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.set_IntervalTime));
		L.RegVar("fDelayTime", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.get_fDelayTime), new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.set_fDelayTime));
		L.RegVar("fDurationTime", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.get_fDurationTime), new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.set_fDurationTime));
		L.RegVar("fIntervalTime", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.get_fIntervalTime), new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.set_fIntervalTime));
		L.RegVar("IsOver", new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.get_IsOver), new LuaInterface.LuaCSFunction(TalveNia_Framework_ScheduleBaseWrap.set_IsOver));
		L.EndClass();
	}
	/// <summary>
	/// Marks the method as a LuaCSFunction callback handed to native Lua code; every wrapper below
	/// carries the same attribute.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTalveNia_Framework_ScheduleBase(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values Lua passed, so a bare New() call yields 0.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Only the parameterless constructor is bound; New(x) or any other argument count
			// falls through to the error branch.
			if (num == 0)
			{
				TalveNia.Framework.ScheduleBase o = new TalveNia.Framework.ScheduleBase();
				LuaInterface.ToLua.PushObject(L, o);
				// Returning 1 tells Lua that one value, the new object, is on the stack as the
				// call's result.
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TalveNia.Framework.ScheduleBase.New");
			}
		}
		catch (System.Exception e)
		{
			// The catch turns a thrown exception into a Lua error instead of letting it leave the
			// callback.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyForm(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Requires exactly two stack values, self and the source, and checks the source's type
			// before it is read. For obj:CopyForm(other), self is index 1 and other is index 2.
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes<TalveNia.Framework.ScheduleBase>(L, 2))
			{
				// CheckObject validates that index 1 really is a ScheduleBase and raises a Lua
				// error otherwise; index 2 was already checked by CheckTypes, so a plain ToObject
				// suffices.
				TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)LuaInterface.ToLua.CheckObject<TalveNia.Framework.ScheduleBase>(L, 1);
				TalveNia.Framework.ScheduleBase form = (TalveNia.Framework.ScheduleBase)LuaInterface.ToLua.ToObject(L, 2);
				scheduleBase.CopyForm(form);
				// CopyForm returns nothing, so zero values are reported to Lua.
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TalveNia.Framework.ScheduleBase.CopyForm");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Set(System.IntPtr L)
	{
		int result;
		try
		{
			// Expects self plus three numbers, e.g. obj:Set(1, 5, 0.5); any other count raises an
			// error before the instance is read.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)LuaInterface.ToLua.CheckObject<TalveNia.Framework.ScheduleBase>(L, 1);
			// Lua numbers arrive as double and are narrowed to float, so a value like 0.1 is
			// stored as the nearest float. The three arguments map in order to delay, duration and
			// interval.
			float delayTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float durationTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float intervalTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			scheduleBase.Set(delayTime, durationTime, intervalTime);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitFunction(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes only the instance, as in obj:InitFunction().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)LuaInterface.ToLua.CheckObject<TalveNia.Framework.ScheduleBase>(L, 1);
			// The bool result of the C# call is pushed as a Lua boolean, so the script receives
			// true or false.
			bool value = scheduleBase.InitFunction();
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ActiveFunction(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes only the instance and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)LuaInterface.ToLua.CheckObject<TalveNia.Framework.ScheduleBase>(L, 1);
			scheduleBase.ActiveFunction();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateFunction(System.IntPtr L)
	{
		int result;
		try
		{
			// Expects the instance plus a numeric delta, as in obj:UpdateFunction(dt).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)LuaInterface.ToLua.CheckObject<TalveNia.Framework.ScheduleBase>(L, 1);
			// A non-number at index 2 makes luaL_checknumber raise a Lua error; the double is
			// narrowed to float before the call.
			float delta = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scheduleBase.UpdateFunction(delta);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TimeOverFunction(System.IntPtr L)
	{
		int result;
		try
		{
			// Same single-argument shape as ActiveFunction: only the instance, no results.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)LuaInterface.ToLua.CheckObject<TalveNia.Framework.ScheduleBase>(L, 1);
			scheduleBase.TimeOverFunction();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Sender(System.IntPtr L)
	{
		// Declared outside the try so the catch can hand it to toluaL_exception. If index 1 held
		// nil, obj stays null and the supplied "on a nil value" message describes the failure.
		object obj = null;
		int result;
		try
		{
			// Property getters use ToObject without a type check; if the value is not a
			// ScheduleBase, the cast below throws and the catch reports it.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			UnityEngine.GameObject sender = scheduleBase.Sender;
			// PushSealed is used because GameObject is a sealed type, so its exact Lua metatable
			// is known without inspecting the runtime type.
			LuaInterface.ToLua.PushSealed(L, sender);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Sender on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DelayTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			float delayTime = scheduleBase.DelayTime;
			// The float property is widened to double for lua_pushnumber, which changes no value,
			// so Lua reads back exactly what C# holds.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)delayTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DelayTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DurationTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Same pattern as DelayTime: read the float property, push it as a Lua number, report
			// one result.
			float durationTime = scheduleBase.DurationTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)durationTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DurationTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IntervalTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Same pattern for IntervalTime; a nil or wrong-type self ends in the catch with this
			// property's name in the message.
			float intervalTime = scheduleBase.IntervalTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)intervalTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IntervalTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fDelayTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Reads fDelayTime, a separate member from DelayTime; each has its own getter and
			// setter, so reading one never touches the other.
			float fDelayTime = scheduleBase.fDelayTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)fDelayTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fDelayTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fDurationTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Same read-and-push pattern for fDurationTime.
			float fDurationTime = scheduleBase.fDurationTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)fDurationTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fDurationTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fIntervalTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Same read-and-push pattern for fIntervalTime.
			float fIntervalTime = scheduleBase.fIntervalTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)fIntervalTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fIntervalTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsOver(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// IsOver is pushed with lua_pushboolean, so Lua sees true or false rather than a
			// number.
			bool isOver = scheduleBase.IsOver;
			LuaInterface.LuaDLL.lua_pushboolean(L, isOver);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsOver on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Sender(System.IntPtr L)
	{
		// Setters keep the same nil-tracking pattern as the getters so an assignment on nil
		// produces the same kind of message.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Unlike self, the new value is type-checked: anything that is not a GameObject at
			// index 2 raises a Lua error before the property is changed.
			UnityEngine.GameObject sender = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			scheduleBase.Sender = sender;
			// Assignments return no values to Lua.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Sender on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DelayTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// A non-number assigned from Lua, e.g. obj.DelayTime = "x", fails in luaL_checknumber
			// and leaves the property unchanged.
			float delayTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scheduleBase.DelayTime = delayTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DelayTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DurationTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Same narrowing from Lua double to float as the other numeric setters.
			float durationTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scheduleBase.DurationTime = durationTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DurationTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IntervalTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Stores the narrowed float in IntervalTime; a failed check leaves the old value in
			// place.
			float intervalTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scheduleBase.IntervalTime = intervalTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IntervalTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fDelayTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Writes only fDelayTime; DelayTime is not touched by this setter.
			float fDelayTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scheduleBase.fDelayTime = fDelayTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fDelayTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fDurationTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Writes only fDurationTime; DurationTime is not touched by this setter.
			float fDurationTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scheduleBase.fDurationTime = fDurationTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fDurationTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fIntervalTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// Writes only fIntervalTime; IntervalTime is not touched by this setter.
			float fIntervalTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scheduleBase.fIntervalTime = fIntervalTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fIntervalTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IsOver(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.ScheduleBase scheduleBase = (TalveNia.Framework.ScheduleBase)obj;
			// luaL_checkboolean reads the value at index 2 as a bool for IsOver.
			bool isOver = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Assigning from Lua, e.g. obj.IsOver = true, writes straight to the C# property
			// through this wrapper.
			scheduleBase.IsOver = isOver;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsOver on a nil value");
		}
		return result;
	}
}
