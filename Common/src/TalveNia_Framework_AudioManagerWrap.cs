/*
 * Exposes an audio manager to Lua as a class whose functions, constructor and property accessors
 * are static callbacks. Each callback reads its arguments from the Lua stack by position, with the
 * manager instance at index 1 and method arguments after it. It calls the matching managed member
 * and pushes any result back. Register must run against a LuaState before Lua code can call New or
 * any member. Play and PlayMusic have several overloads, so they choose one by argument count, and
 * PlayMusic also by the type at index 2.
 */
using System;
using LuaInterface;

/// <summary>
/// Bridges TalveNia.Framework.AudioManager to ToLua. Each callback returns how many values it left
/// on the Lua stack. Any exception is turned into a Lua error instead of crossing the native
/// boundary.
/// </summary>
public class TalveNia_Framework_AudioManagerWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call below attaches to the class opened here, so they must
		// stay between BeginClass and EndClass.
		L.BeginClass(typeof(TalveNia.Framework.AudioManager), typeof(System.Object), null);
		L.RegFunction("SetMusicVolume", SetMusicVolume);
		L.RegFunction("SetSoundVolume", SetSoundVolume);
		L.RegFunction("Init", Init);
		L.RegFunction("Tick", Tick);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("Play", Play);
		L.RegFunction("PlayMusic", PlayMusic);
		L.RegFunction("StopMusic", StopMusic);
		L.RegFunction("StopSound", StopSound);
		L.RegFunction("PauseSound", PauseSound);
		L.RegFunction("ResumeSound", ResumeSound);
		L.RegFunction("PauseMusic", PauseMusic);
		L.RegFunction("ResumeMusic", ResumeMusic);
		L.RegFunction("AddAudioObject", AddAudioObject);
		L.RegFunction("RemoveAudioObject", RemoveAudioObject);
		// Lua constructs instances through "New", and "__tostring" reuses ToLua's shared
		// conversion instead of a per-class one.
		L.RegFunction("New", _CreateTalveNia_Framework_AudioManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("MusicOnOff", get_MusicOnOff, set_MusicOnOff);
		L.RegVar("SoundOnOff", get_SoundOnOff, set_SoundOnOff);
		// A null setter makes SoundVolume and MusicVolume read-only from Lua, so scripts change
		// volume only through SetSoundVolume and SetMusicVolume.
		L.RegVar("SoundVolume", get_SoundVolume, null);
		L.RegVar("MusicVolume", get_MusicVolume, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTalveNia_Framework_AudioManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values passed. Only the no-argument form is accepted,
			// so New(5) sees count 1 and raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TalveNia.Framework.AudioManager obj = new TalveNia.Framework.AudioManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TalveNia.Framework.AudioManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMusicVolume(IntPtr L)
	{
		try
		{
			// Two stack values are required, the instance and the volume, because a colon call
			// such as mgr:SetMusicVolume(0.5) passes the manager as the first value.
			ToLua.CheckArgsCount(L, 2);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			// luaL_checknumber returns a double, which is narrowed to float before the call.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetMusicVolume(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSoundVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSoundVolume(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init needs the instance plus a Facade object at index 2.
			ToLua.CheckArgsCount(L, 2);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			TalveNia.Framework.Facade arg0 = (TalveNia.Framework.Facade)ToLua.CheckObject<TalveNia.Framework.Facade>(L, 2);
			bool o = obj.Init(arg0);
			// The managed bool result is pushed as a Lua boolean, which is why this callback
			// returns 1 instead of 0.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Tick(IntPtr L)
	{
		try
		{
			// Tick, Clear, Destroy and the stop, pause and resume callbacks below take only the
			// instance, so any extra argument fails this count check.
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			obj.Tick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			obj.Destroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// The count includes the instance. mgr:Play("hit") gives 2, Play(info, transform)
			// gives 3 and Play(flag, name, type, transform) gives 5. Counts of 1 or 4 reach the
			// final throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				TalveNia.Framework.AudioPlayer o = obj.Play(arg0);
				// The AudioPlayer returned by the manager is pushed so Lua can hold it, for
				// example to pass to RemoveAudioObject later.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
				TalveNia.Framework.AudioManager.AudioPlayInfo arg0 = (TalveNia.Framework.AudioManager.AudioPlayInfo)ToLua.CheckObject<TalveNia.Framework.AudioManager.AudioPlayInfo>(L, 2);
				// Transform is checked with the overload that takes a System.Type instead of the
				// generic CheckObject used for framework types.
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject(L, 3, typeof(UnityEngine.Transform));
				TalveNia.Framework.AudioPlayer o = obj.Play(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				// The EType enum value at index 4 is validated against its Type and then unboxed
				// by the cast.
				TalveNia.Framework.AudioManager.EType arg2 = (TalveNia.Framework.AudioManager.EType)ToLua.CheckObject(L, 4, typeof(TalveNia.Framework.AudioManager.EType));
				UnityEngine.Transform arg3 = (UnityEngine.Transform)ToLua.CheckObject(L, 5, typeof(UnityEngine.Transform));
				TalveNia.Framework.AudioPlayer o = obj.Play(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TalveNia.Framework.AudioManager.Play");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayMusic(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both two-value forms have the same count, so the type at index 2 decides which one
			// runs. An AudioPlayInfo is tested first, then a string.
			if (count == 2 && TypeChecker.CheckTypes<TalveNia.Framework.AudioManager.AudioPlayInfo>(L, 2))
			{
				TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
				// The type was already confirmed by TypeChecker, so the unchecked ToObject is
				// enough here.
				TalveNia.Framework.AudioManager.AudioPlayInfo arg0 = (TalveNia.Framework.AudioManager.AudioPlayInfo)ToLua.ToObject(L, 2);
				TalveNia.Framework.AudioPlayer o = obj.PlayMusic(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
				// The unchecked ToString is likewise enough because the string type was tested in
				// the branch condition.
				string arg0 = ToLua.ToString(L, 2);
				TalveNia.Framework.AudioPlayer o = obj.PlayMusic(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The three-value form pairs a music name with an EType read from index 3.
				TalveNia.Framework.AudioManager.EType arg1 = (TalveNia.Framework.AudioManager.EType)ToLua.CheckObject(L, 3, typeof(TalveNia.Framework.AudioManager.EType));
				TalveNia.Framework.AudioPlayer o = obj.PlayMusic(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any count other than 2 or 3, or a count-2 call whose second value has neither
				// accepted type, raises this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TalveNia.Framework.AudioManager.PlayMusic");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			obj.StopMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			obj.StopSound();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PauseSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			obj.PauseSound();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResumeSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			obj.ResumeSound();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PauseMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			obj.PauseMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResumeMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			obj.ResumeMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddAudioObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			// Both AddAudioObject and RemoveAudioObject require an AudioPlayer at index 2, such as
			// one returned by Play or PlayMusic.
			TalveNia.Framework.AudioPlayer arg0 = (TalveNia.Framework.AudioPlayer)ToLua.CheckObject<TalveNia.Framework.AudioPlayer>(L, 2);
			obj.AddAudioObject(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAudioObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)ToLua.CheckObject<TalveNia.Framework.AudioManager>(L, 1);
			TalveNia.Framework.AudioPlayer arg0 = (TalveNia.Framework.AudioPlayer)ToLua.CheckObject<TalveNia.Framework.AudioPlayer>(L, 2);
			obj.RemoveAudioObject(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MusicOnOff(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the looked-up object to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// Property getters read the instance with unchecked ToObject. A nil instance makes o
			// null, the cast succeeds, and reading the property throws a NullReferenceException
			// that the catch reports.
			o = ToLua.ToObject(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)o;
			bool ret = obj.MusicOnOff;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MusicOnOff on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoundOnOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)o;
			bool ret = obj.SoundOnOff;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundOnOff on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoundVolume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)o;
			float ret = obj.SoundVolume;
			// The float property is widened to a Lua number when pushed.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundVolume on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MusicVolume(IntPtr L)
	{
		object o = null;

		try
		{
			// MusicVolume follows the same unchecked lookup and nil reporting as the other
			// getters.
			o = ToLua.ToObject(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)o;
			float ret = obj.MusicVolume;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MusicVolume on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MusicOnOff(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters use the same unchecked instance lookup, so a nil instance fails on the
			// assignment and reaches the catch.
			o = ToLua.ToObject(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)o;
			// The new value is at index 2 and must be a Lua boolean; otherwise luaL_checkboolean
			// raises a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.MusicOnOff = arg0;
			// Assignment leaves nothing on the stack, so the callback returns 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MusicOnOff on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SoundOnOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TalveNia.Framework.AudioManager obj = (TalveNia.Framework.AudioManager)o;
			// SoundOnOff is set the same way, with the boolean read from index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SoundOnOff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundOnOff on a nil value");
		}
	}
}
