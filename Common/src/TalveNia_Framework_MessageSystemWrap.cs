/// <summary>
/// Exposes the message system to Lua through ToLua. Register opens a Lua class bound to
/// TalveNia.Framework.MessageSystem, binds each static callback below under a Lua-side name, and
/// then closes the class. When Lua calls one of those names, the callback reads its receiver from
/// stack slot 1 and its arguments from the slots after it. It then forwards to the matching C#
/// member, pushes any result and returns how many values it pushed. Overloads are chosen by
/// argument count, and for IsDefined also by the type of the second argument; any C# exception is
/// caught and raised as a Lua error instead of escaping the native callback.
/// </summary>
public class TalveNia_Framework_MessageSystemWrap
{
	public TalveNia_Framework_MessageSystemWrap()
	{
	}

	/// <summary>
	/// BeginClass must come first and EndClass last, because every RegFunction and RegVar in
	/// between attaches to the class opened here. The Lua name on the left can differ from the
	/// callback on the right: New maps to the constructor wrapper and __tostring to the shared
	/// ToLua formatter.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TalveNia.Framework.MessageSystem), typeof(object), null);
		L.RegFunction("IsDefined", (LuaInterface.LuaCSFunction)IsDefined);
		L.RegFunction("DefineMessage", (LuaInterface.LuaCSFunction)DefineMessage);
		L.RegFunction("RegisterByID", (LuaInterface.LuaCSFunction)RegisterByID);
		L.RegFunction("RegisterByName", (LuaInterface.LuaCSFunction)RegisterByName);
		L.RegFunction("RegisterByIDArray", (LuaInterface.LuaCSFunction)RegisterByIDArray);
		L.RegFunction("UnregisterUnuesd", (LuaInterface.LuaCSFunction)UnregisterUnuesd);
		L.RegFunction("UnregisterByIDArray", (LuaInterface.LuaCSFunction)UnregisterByIDArray);
		L.RegFunction("UnregisterByID", (LuaInterface.LuaCSFunction)UnregisterByID);
		L.RegFunction("UnregisterByName", (LuaInterface.LuaCSFunction)UnregisterByName);
		L.RegFunction("SendByID", (LuaInterface.LuaCSFunction)SendByID);
		L.RegFunction("SendByName", (LuaInterface.LuaCSFunction)SendByName);
		L.RegFunction("Send", (LuaInterface.LuaCSFunction)Send);
		L.RegFunction("SendMessage", (LuaInterface.LuaCSFunction)SendMessage);
		L.RegFunction("DestroySelf", (LuaInterface.LuaCSFunction)DestroySelf);
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateTalveNia_Framework_MessageSystem);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Passing null as the setter makes Instance read-only from Lua, while IsEnable gets both a
		// getter and a setter.
		L.RegVar("Instance", (LuaInterface.LuaCSFunction)get_Instance, null);
		L.RegVar("IsEnable", (LuaInterface.LuaCSFunction)get_IsEnable, (LuaInterface.LuaCSFunction)set_IsEnable);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateTalveNia_Framework_MessageSystem(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed, and New accepts only zero, so
			// MessageSystem.New(1) reaches the throw below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TalveNia.Framework.MessageSystem obj = new TalveNia.Framework.MessageSystem();
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TalveNia.Framework.MessageSystem.New");
			}
		}
		catch (System.Exception e)
		{
			// toluaL_exception raises the caught exception as a Lua error, so a failing
			// constructor surfaces in the Lua caller instead of crossing the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsDefined(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Slot 1 is the receiver, as with obj:IsDefined(x). The string test runs before the
			// int test, so a second argument that passes the string check always picks the name
			// overload; the number overload is tried only when it does not.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				bool o = obj.IsDefined(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int>(L, 2))
			{
				TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
				// lua_tonumber yields a double and the cast drops the fraction, so 5.9 is looked
				// up as ID 5.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				bool o = obj.IsDefined(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Reached when the count is not two, or when the second argument passes neither
				// check. The value luaL_throw returns is handed back unchanged.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TalveNia.Framework.MessageSystem.IsDefined");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DefineMessage(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any call that does not pass exactly three values (the
			// receiver, a number and a string) before any slot is read.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// The bool from DefineMessage is pushed as the single Lua result, which is why the
			// callback returns 1.
			bool o = obj.DefineMessage(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterByID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// CheckDelegate turns the Lua function in slot 3 into a MessageHandle delegate that
			// can be passed to the C# method.
			TalveNia.Framework.MessageHandle arg1 = (TalveNia.Framework.MessageHandle)LuaInterface.ToLua.CheckDelegate<TalveNia.Framework.MessageHandle>(L, 3);
			bool o = obj.RegisterByID(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterByName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			TalveNia.Framework.MessageHandle arg1 = (TalveNia.Framework.MessageHandle)LuaInterface.ToLua.CheckDelegate<TalveNia.Framework.MessageHandle>(L, 3);
			bool o = obj.RegisterByName(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterByIDArray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			// CheckNumberArray reads slot 2 as an int array, so a Lua list such as {3, 4} passes
			// IDs 3 and 4 to RegisterByIDArray together with the one handler.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			TalveNia.Framework.MessageHandle arg1 = (TalveNia.Framework.MessageHandle)LuaInterface.ToLua.CheckDelegate<TalveNia.Framework.MessageHandle>(L, 3);
			bool o = obj.RegisterByIDArray(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnregisterUnuesd(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			obj.UnregisterUnuesd();
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnregisterByIDArray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			// Takes the same argument shape as RegisterByIDArray: the receiver, an array of IDs
			// and a handler.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			TalveNia.Framework.MessageHandle arg1 = (TalveNia.Framework.MessageHandle)LuaInterface.ToLua.CheckDelegate<TalveNia.Framework.MessageHandle>(L, 3);
			bool o = obj.UnregisterByIDArray(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnregisterByID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			TalveNia.Framework.MessageHandle arg1 = (TalveNia.Framework.MessageHandle)LuaInterface.ToLua.CheckDelegate<TalveNia.Framework.MessageHandle>(L, 3);
			bool o = obj.UnregisterByID(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnregisterByName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			TalveNia.Framework.MessageHandle arg1 = (TalveNia.Framework.MessageHandle)LuaInterface.ToLua.CheckDelegate<TalveNia.Framework.MessageHandle>(L, 3);
			bool o = obj.UnregisterByName(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SendByID(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two values mean receiver and ID only, which calls the one-argument SendByID; three
			// values add a payload. Any other count, such as four, falls through to the throw.
			if (count == 2)
			{
				TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.SendByID(arg0);
				return 0;
			}
			else if (count == 3)
			{
				TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// ToVarObject accepts any Lua value as the payload without a type check and
				// converts it to a C# object.
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				obj.SendByID(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TalveNia.Framework.MessageSystem.SendByID");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SendByName(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Dispatch mirrors SendByID: two values send the name alone, and three add a payload
			// read by ToVarObject.
			if (count == 2)
			{
				TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.SendByName(arg0);
				return 0;
			}
			else if (count == 3)
			{
				TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				obj.SendByName(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TalveNia.Framework.MessageSystem.SendByName");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Send(System.IntPtr L)
	{
		try
		{
			// Send has no shorter overload here, so the receiver, ID, name and payload must all be
			// given: exactly four values.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
			obj.Send(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SendMessage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			// Slot 2 must hold a C# object of type IMessage<int> that was pushed into Lua;
			// otherwise CheckObject raises a Lua error.
			TalveNia.Framework.IMessage<int> arg0 = (TalveNia.Framework.IMessage<int>)LuaInterface.ToLua.CheckObject<TalveNia.Framework.IMessage<int>>(L, 2);
			obj.SendMessage(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DestroySelf(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)LuaInterface.ToLua.CheckObject(L, 1, typeof(TalveNia.Framework.MessageSystem));
			// Called with the receiver only, and no value is returned to Lua.
			obj.DestroySelf();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// This is a static getter, so no receiver slot is read and the current Instance value
			// is pushed.
			LuaInterface.ToLua.PushSealed(L, TalveNia.Framework.MessageSystem.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsEnable(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1,
		// possibly null, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// ToObject is used instead of CheckObject, so a nil receiver yields null; the property
			// access below then throws and control goes to the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)o;
			bool ret = obj.IsEnable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEnable on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsEnable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.MessageSystem obj = (TalveNia.Framework.MessageSystem)o;
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean, which happens
			// before the assignment, so IsEnable is left unchanged.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsEnable = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEnable on a nil value");
		}
	}
}
