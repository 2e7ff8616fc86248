/// <summary>
/// Exposes TalveNia.Framework.Message to Lua through ToLua, using the same pattern as the message
/// system wrapper. Register binds the callbacks under their Lua names between BeginClass and
/// EndClass. Each callback reads stack slots, calls the C# member and returns the number of values
/// it pushed. Create is static and reads its ID, name and body from slots 1 to 3, while Destroy,
/// ToString and the property accessors take the message in slot 1. ID and Name are read-only from
/// Lua, and Body can be both read and written.
/// </summary>
public class TalveNia_Framework_MessageWrap
{
	public TalveNia_Framework_MessageWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TalveNia.Framework.Message), typeof(object), null);
		L.RegFunction("Create", (LuaInterface.LuaCSFunction)Create);
		L.RegFunction("Destroy", (LuaInterface.LuaCSFunction)Destroy);
		L.RegFunction("ToString", (LuaInterface.LuaCSFunction)ToString);
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateTalveNia_Framework_Message);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// A null setter leaves ID and Name readable but not assignable from Lua.
		L.RegVar("ID", (LuaInterface.LuaCSFunction)get_ID, null);
		L.RegVar("Name", (LuaInterface.LuaCSFunction)get_Name, null);
		L.RegVar("Body", (LuaInterface.LuaCSFunction)get_Body, (LuaInterface.LuaCSFunction)set_Body);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateTalveNia_Framework_Message(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TalveNia.Framework.Message obj = new TalveNia.Framework.Message();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TalveNia.Framework.Message.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// Create is called with dot syntax, so slot 1 is already the ID rather than a
			// receiver: Message.Create(7, name, body) becomes Create(7, name, body).
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			object arg2 = LuaInterface.ToLua.ToVarObject(L, 3);
			TalveNia.Framework.Message o = TalveNia.Framework.Message.Create(arg0, arg1, arg2);
			// The returned Message is pushed as the single Lua result.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Destroy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The generic CheckObject raises a Lua error when slot 1 is not a Message.
			TalveNia.Framework.Message obj = (TalveNia.Framework.Message)LuaInterface.ToLua.CheckObject<TalveNia.Framework.Message>(L, 1);
			obj.Destroy();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToString(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.Message obj = (TalveNia.Framework.Message)LuaInterface.ToLua.CheckObject<TalveNia.Framework.Message>(L, 1);
			string o = obj.ToString();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.Message obj = (TalveNia.Framework.Message)o;
			int ret = obj.ID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.Message obj = (TalveNia.Framework.Message)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Body(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.Message obj = (TalveNia.Framework.Message)o;
			object ret = obj.Body;
			// Push picks the Lua representation from the runtime type of Body, so a payload of any
			// type stored through Create or set_Body can be read back.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Body on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Body(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TalveNia.Framework.Message obj = (TalveNia.Framework.Message)o;
			// ToVarObject accepts any Lua value, so Body takes whatever type the caller passes.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.Body = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Body on a nil value");
		}
	}
}
