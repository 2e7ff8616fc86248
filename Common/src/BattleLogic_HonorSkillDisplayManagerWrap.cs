/*
 * Exposes the battle honor-skill display manager to Lua by registering each callable member, a
 * constructor, an event and a handler-delegate factory on the Lua state. Register must run while
 * the class table is open, between BeginClass and EndClass, so every name binds to the matching
 * static callback. Each callback reads its arguments from the Lua stack, checks their count and
 * types, forwards the call to the C# manager and pushes any result back. The returned int is how
 * many values were left on the stack. Any exception is turned into a Lua error, so a bad call
 * fails in Lua rather than crashing the host.
 */
using System;
using LuaInterface;

public class BattleLogic_HonorSkillDisplayManagerWrap
{
	public static void Register(LuaState L)
	{
		// Naming SingletonBase of the manager as the parent lets Lua look up members that are not
		// registered here in the base class's table.
		L.BeginClass(typeof(BattleLogic.HonorSkillDisplayManager), typeof(Common.Manager.SingletonBase<BattleLogic.HonorSkillDisplayManager>), null);
		L.RegFunction("Init", Init);
		L.RegFunction("GetIsInit", GetIsInit);
		L.RegFunction("InitPlayerHonorSkillList", InitPlayerHonorSkillList);
		L.RegFunction("StartEvent", StartEvent);
		L.RegFunction("GetHonorSkillDisplayList", GetHonorSkillDisplayList);
		L.RegFunction("ClearHonorSkillDisplayList", ClearHonorSkillDisplayList);
		// New builds an instance directly with the parameterless constructor and does not go
		// through the singleton base.
		L.RegFunction("New", _CreateBattleLogic_HonorSkillDisplayManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The event is exposed as a variable so Lua can write obj.HonorSkillDisplayEvent =
		// obj.HonorSkillDisplayEvent + handler; the setter below only accepts that add or remove
		// form.
		L.RegVar("HonorSkillDisplayEvent", get_HonorSkillDisplayEvent, set_HonorSkillDisplayEvent);
		// Lua calls this constructor-like function to wrap a Lua function, optionally with a self
		// table, as a HonorSkillDisplayHanlder delegate that can be added to the event.
		L.RegFunction("HonorSkillDisplayHanlder", BattleLogic_HonorSkillDisplayManager_HonorSkillDisplayHanlder);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBattleLogic_HonorSkillDisplayManager(IntPtr L)
	{
		int result;
		try
		{
			// Any argument at all is rejected, so New(x) raises the "invalid arguments" error
			// instead of ignoring x.
			int num = LuaDLL.lua_gettop(L);
			if (num != 0)
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.HonorSkillDisplayManager.New");
			}
			BattleLogic.HonorSkillDisplayManager o = new BattleLogic.HonorSkillDisplayManager();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the C# exception as a Lua error, and its return value is
			// passed back as the callback's result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount demands exactly one value, the instance itself; Lua's colon call
			// supplies it, while a dot call without the receiver fails here.
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.HonorSkillDisplayManager honorSkillDisplayManager = (BattleLogic.HonorSkillDisplayManager)ToLua.CheckObject<BattleLogic.HonorSkillDisplayManager>(L, 1);
			bool value = honorSkillDisplayManager.Init();
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIsInit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.HonorSkillDisplayManager honorSkillDisplayManager = (BattleLogic.HonorSkillDisplayManager)ToLua.CheckObject<BattleLogic.HonorSkillDisplayManager>(L, 1);
			bool isInit = honorSkillDisplayManager.GetIsInit();
			LuaDLL.lua_pushboolean(L, isInit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitPlayerHonorSkillList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.HonorSkillDisplayManager honorSkillDisplayManager = (BattleLogic.HonorSkillDisplayManager)ToLua.CheckObject<BattleLogic.HonorSkillDisplayManager>(L, 1);
			BattleLogic.Player player = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			bool value = honorSkillDisplayManager.InitPlayerHonorSkillList(player);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BattleLogic.HonorSkillDisplayManager honorSkillDisplayManager = (BattleLogic.HonorSkillDisplayManager)ToLua.CheckObject<BattleLogic.HonorSkillDisplayManager>(L, 1);
			// The event kind arrives as a boxed enum and is type-checked against
			// EHonorSkillDisplayEvent before the cast.
			BattleLogic.EHonorSkillDisplayEvent eHonorSkillDisplayEvent = (BattleLogic.EHonorSkillDisplayEvent)ToLua.CheckObject(L, 2, typeof(BattleLogic.EHonorSkillDisplayEvent));
			BattleLogic.Player player = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 3);
			System.Collections.Generic.List<BattleLogic.Player> targets = (System.Collections.Generic.List<BattleLogic.Player>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<BattleLogic.Player>));
			honorSkillDisplayManager.StartEvent(eHonorSkillDisplayEvent, player, targets);
			// StartEvent gives Lua no value back, so zero results are reported.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHonorSkillDisplayList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.HonorSkillDisplayManager honorSkillDisplayManager = (BattleLogic.HonorSkillDisplayManager)ToLua.CheckObject<BattleLogic.HonorSkillDisplayManager>(L, 1);
			System.Collections.Generic.List<BattleLogic.HonorSkillDisplay> honorSkillDisplayList = honorSkillDisplayManager.GetHonorSkillDisplayList();
			ToLua.PushSealed<System.Collections.Generic.List<BattleLogic.HonorSkillDisplay>>(L, honorSkillDisplayList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearHonorSkillDisplayList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.HonorSkillDisplayManager honorSkillDisplayManager = (BattleLogic.HonorSkillDisplayManager)ToLua.CheckObject<BattleLogic.HonorSkillDisplayManager>(L, 1);
			honorSkillDisplayManager.ClearHonorSkillDisplayList();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HonorSkillDisplayEvent(IntPtr L)
	{
		// The getter ignores the instance and returns a new EventObject carrying only the handler
		// type; Lua's + and - on it record the operation that the setter then applies.
		ToLua.Push(L, new EventObject(typeof(BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HonorSkillDisplayEvent(IntPtr L)
	{
		int result;
		try
		{
			BattleLogic.HonorSkillDisplayManager honorSkillDisplayManager = (BattleLogic.HonorSkillDisplayManager)ToLua.CheckObject(L, 1, typeof(BattleLogic.HonorSkillDisplayManager));
			EventObject eventObject = null;
			// Only userdata, meaning the EventObject made by the += or -= pattern, is accepted; a
			// plain Lua function or nil would amount to replacing the whole event, which is
			// refused with the message below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayEvent' can only appear on the left hand side of += or -= when used outside of the type 'BattleLogic.HonorSkillDisplayManager'");
				return result;
			}
			// Add subscribes the wrapped delegate and Sub unsubscribes it; any other op leaves the
			// event unchanged but still returns normally.
			if (eventObject.op == EventOp.Add)
			{
				BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder honorSkillDisplayHanlder = (BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder)eventObject.func;
				honorSkillDisplayManager.HonorSkillDisplayEvent += honorSkillDisplayHanlder;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder honorSkillDisplayHanlder2 = (BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder)eventObject.func;
				honorSkillDisplayManager.HonorSkillDisplayEvent -= honorSkillDisplayHanlder2;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BattleLogic_HonorSkillDisplayManager_HonorSkillDisplayHanlder(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// With only the function, the delegate calls it as a plain function.
			if (num == 1)
			{
				Delegate obj = DelegateTraits<BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				// A second argument must be a Lua table; it is bound as self, so the Lua function
				// is invoked like a method on that table.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateTraits<BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder>.Create(func, self);
				ToLua.Push(L, obj2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
