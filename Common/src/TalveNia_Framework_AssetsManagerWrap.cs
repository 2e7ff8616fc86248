/*
 * Exposes the C# asset manager class to Lua scripts through the ToLua binding layer. Register runs
 * once against a LuaState and maps each Lua-visible name to a static callback here. At call time,
 * Lua invokes that callback with a raw state pointer. The callback reads its arguments from stack
 * slots, calls the matching manager member, and returns how many results it pushed. Slot 1 holds
 * the manager instance when Lua uses colon syntax. The class keeps no state of its own: every
 * callback works only on the stack it is given and the object found there.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds TalveNia.Framework.AssetsManager to Lua. Each method checks its arguments, forwards the
/// call to the manager, and pushes any result back onto the Lua stack.
/// </summary>
public class TalveNia_Framework_AssetsManagerWrap
{
	/// <summary>
	/// Lua code can only use these names after EndClass closes the class table, so this must run
	/// before any script touches the class. The class is declared with object as its base, so it
	/// inherits no other wrapped members.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TalveNia.Framework.AssetsManager), typeof(object), null);
		L.RegFunction("Init", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.Init));
		L.RegFunction("Tick", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.Tick));
		L.RegFunction("Destroy", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.Destroy));
		L.RegFunction("UnLoadAsset", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.UnLoadAsset));
		L.RegFunction("PreloadAsset", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.PreloadAsset));
		L.RegFunction("LoadAsset", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.LoadAsset));
		L.RegFunction("GetResource", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.GetResource));
		L.RegFunction("DownLoadAssetBundle", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.DownLoadAssetBundle));
		L.RegFunction("DownLoadTexture", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.DownLoadTexture));
		L.RegFunction("DownLoadText", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.DownLoadText));
		L.RegFunction("DownLoadAudio", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.DownLoadAudio));
		L.RegFunction("DownloadAllAssetbundles", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.DownloadAllAssetbundles));
		L.RegFunction("Clear", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.Clear));
		// New is mapped to a private factory rather than a constructor binding, so Lua creates
		// instances by calling AssetsManager.New().
		L.RegFunction("New", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap._CreateTalveNia_Framework_AssetsManager));
		// Routes Lua's tostring() on an instance to ToLua's shared op_ToString helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each of the four properties is registered with a getter and a null setter, so they are
		// read-only from Lua: there is no C# handler here for assigning to them.
		L.RegVar("IsDownloaderEnable", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.get_IsDownloaderEnable), null);
		L.RegVar("DownloadProgress", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.get_DownloadProgress), null);
		L.RegVar("IsDownloading", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.get_IsDownloading), null);
		L.RegVar("IsOccupied", new LuaCSFunction(TalveNia_Framework_AssetsManagerWrap.get_IsOccupied), null);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only a call with no arguments. AssetsManager.New() sees a stack top of 0, gets a
	/// fresh instance pushed as userdata, and returns 1. AssetsManager.New(x) sees a top of 1 and
	/// raises a Lua error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTalveNia_Framework_AssetsManager(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				TalveNia.Framework.AssetsManager o = new TalveNia.Framework.AssetsManager();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TalveNia.Framework.AssetsManager.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception is turned into a Lua error by toluaL_exception rather than crossing
			// the native boundary, and its return value becomes this callback's result. Every
			// callback below repeats this pattern.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Expects exactly the instance and a Facade, as in mgr:Init(facade), which fills slots 1 and
	/// 2. CheckObject raises if either slot holds the wrong type. The bool from the manager is
	/// pushed, and the return of 1 tells Lua that one result is on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount raises unless the stack top is exactly 2, so extra trailing Lua
			// arguments are rejected rather than silently ignored.
			ToLua.CheckArgsCount(L, 2);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			TalveNia.Framework.Facade facade = (TalveNia.Framework.Facade)ToLua.CheckObject<TalveNia.Framework.Facade>(L, 2);
			bool b = assetsManager.Init(facade);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only the instance and pushes nothing, so it returns 0 and the Lua call yields no
	/// values. Destroy, DownloadAllAssetbundles and Clear below follow the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Tick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			assetsManager.Tick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Destroy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			assetsManager.Destroy();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua has one name for both of the manager's UnLoadAsset overloads, so this chooses between
	/// them by the type in slot 2. mgr:UnLoadAsset("ui/icon") gives a stack top of 2 with a string
	/// in slot 2 and takes the name overload. mgr:UnLoadAsset(obj) with a Unity object takes the
	/// asset overload. mgr:UnLoadAsset() has a top of 1, matches neither branch, and raises.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnLoadAsset(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The string test runs first, so a string argument in slot 2 always reaches the name
			// overload.
			if (num == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
				string name = ToLua.ToString(L, 2);
				assetsManager.UnLoadAsset(name);
				result = 0;
			}
			else
			{
				if (num == 2 && TypeChecker.CheckTypes<UnityEngine.Object>(L, 2))
				{
					TalveNia.Framework.AssetsManager assetsManager2 = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
					// ToObject without a further check is used here because the CheckTypes test
					// just above has already confirmed slot 2 holds a Unity object.
					UnityEngine.Object asset = (UnityEngine.Object)ToLua.ToObject(L, 2);
					assetsManager2.UnLoadAsset(asset);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: TalveNia.Framework.AssetsManager.UnLoadAsset");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Requires the instance, a name string and a Lua function. CheckDelegate wraps the function in
	/// slot 3 as an Action&lt;UnityEngine.Object&gt;, which is handed to the manager. The asset
	/// comes back through that callback rather than as a return value, so nothing is pushed and 0
	/// is returned. LoadAsset below has the same contract.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreloadAsset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			string assetName = ToLua.CheckString(L, 2);
			Action<UnityEngine.Object> callback = (Action<UnityEngine.Object>)ToLua.CheckDelegate<Action<UnityEngine.Object>>(L, 3);
			assetsManager.PreloadAsset(assetName, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAsset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			string assetName = ToLua.CheckString(L, 2);
			Action<UnityEngine.Object> callback = (Action<UnityEngine.Object>)ToLua.CheckDelegate<Action<UnityEngine.Object>>(L, 3);
			assetsManager.LoadAsset(assetName, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Unlike the two load calls, this one hands the asset back directly: the Unity object returned
	/// by the manager is pushed and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetResource(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			string assetName = ToLua.CheckString(L, 2);
			UnityEngine.Object @object = assetsManager.GetResource(assetName);
			ToLua.Push(L, @object);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Follows the LoadAsset pattern with a URL in slot 2 and a callback typed to the downloaded
	/// kind. The four download calls differ only in that type: AssetBundle, Texture, string and
	/// AudioClip. The Lua function passed in slot 3 is invoked through a delegate of the matching
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DownLoadAssetBundle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			string url = ToLua.CheckString(L, 2);
			Action<UnityEngine.AssetBundle> callback = (Action<UnityEngine.AssetBundle>)ToLua.CheckDelegate<Action<UnityEngine.AssetBundle>>(L, 3);
			assetsManager.DownLoadAssetBundle(url, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DownLoadTexture(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			string url = ToLua.CheckString(L, 2);
			Action<UnityEngine.Texture> callback = (Action<UnityEngine.Texture>)ToLua.CheckDelegate<Action<UnityEngine.Texture>>(L, 3);
			assetsManager.DownLoadTexture(url, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DownLoadText(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			string url = ToLua.CheckString(L, 2);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 3);
			assetsManager.DownLoadText(url, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DownLoadAudio(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			string url = ToLua.CheckString(L, 2);
			Action<UnityEngine.AudioClip> callback = (Action<UnityEngine.AudioClip>)ToLua.CheckDelegate<Action<UnityEngine.AudioClip>>(L, 3);
			assetsManager.DownLoadAudio(url, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DownloadAllAssetbundles(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			assetsManager.DownloadAllAssetbundles();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)ToLua.CheckObject<TalveNia.Framework.AssetsManager>(L, 1);
			assetsManager.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Property getters read slot 1 with ToObject instead of CheckObject. A missing instance
	/// therefore surfaces as a null member access, and a wrong one as a failed cast, rather than as
	/// an argument error. The catch below reports either case.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsDownloaderEnable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)obj;
			bool isDownloaderEnable = assetsManager.IsDownloaderEnable;
			LuaDLL.lua_pushboolean(L, isDownloaderEnable);
			result = 1;
		}
		catch (Exception e)
		{
			// obj is declared outside the try, so the value read from slot 1, or null if nothing
			// was read, can be passed along with the nil-index message.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsDownloaderEnable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DownloadProgress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)obj;
			float downloadProgress = assetsManager.DownloadProgress;
			// DownloadProgress is a float and is widened to double because lua_pushnumber takes
			// Lua's number type; for example, 0.5f arrives in Lua as 0.5.
			LuaDLL.lua_pushnumber(L, (double)downloadProgress);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DownloadProgress on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same getter shape as above: reads the downloading flag from the instance in slot 1 and
	/// pushes it as a Lua boolean, returning 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsDownloading(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)obj;
			bool isDownloading = assetsManager.IsDownloading;
			LuaDLL.lua_pushboolean(L, isDownloading);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsDownloading on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Last of the read-only getters, with the same ToObject read, cast and catch as the ones
	/// above; it pushes the occupied flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsOccupied(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalveNia.Framework.AssetsManager assetsManager = (TalveNia.Framework.AssetsManager)obj;
			bool isOccupied = assetsManager.IsOccupied;
			LuaDLL.lua_pushboolean(L, isOccupied);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsOccupied on a nil value");
		}
		return result;
	}
}
