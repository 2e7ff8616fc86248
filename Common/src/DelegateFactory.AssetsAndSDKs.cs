/*
 * Turns Lua functions into typed C# callbacks for UI loading, Unity objects, asset bundles,
 * textures, audio, strings, bools, stream readers, purchases, platform types and SDK events, and
 * lets Lua test for and receive such callbacks. Each builder makes one of three choices: with no
 * Lua function it returns a do-nothing delegate of the right signature; with flag set it binds the
 * delegate to CallWithSelf on a wrapper holding the function and the self table; otherwise it
 * binds to Call on a wrapper holding only the function. Every wrapper then gets the MethodInfo of
 * the method its delegate targets. Check_ methods test one Lua stack slot against one delegate
 * type, and Push_ methods hand a delegate back to Lua.
 */
using System;
using Object = UnityEngine.Object;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Builds a LoadUICallback taking (GameObject, LuaTable) for a Lua function. func decides
	/// whether a wrapper exists at all, and flag decides whether self goes to it, so self is
	/// ignored whenever func is null or flag is false.
	/// </summary>
	public TalveNia.Framework.GUISceneLua.LoadUICallback TalveNia_Framework_GUISceneLua_LoadUICallback(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function still yields a callable delegate, never null, so code receiving the
		// result can invoke it without a null check.
		if (func == null)
		{
			// The empty body drops both the GameObject and the LuaTable argument.
			TalveNia.Framework.GUISceneLua.LoadUICallback _cb = delegate(UnityEngine.GameObject param0, LuaInterface.LuaTable param1)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// Only in this branch do both func and self reach the wrapper, and the delegate is
			// bound to CallWithSelf rather than Call.
			TalveNia_Framework_GUISceneLua_LoadUICallback_Event target = new TalveNia_Framework_GUISceneLua_LoadUICallback_Event(func,self);
			TalveNia.Framework.GUISceneLua.LoadUICallback d = target.CallWithSelf;
			// Storing d.Method gives the wrapper the exact MethodInfo its delegate calls,
			// CallWithSelf here and Call in the branch below. The assignment has to come after d
			// is created, because d.Method is read from it.
			target.method = d.Method;
			return d;
		}
		else
		{
			// self is not handed over here, so a table passed with flag false is dropped. Each
			// call allocates a new wrapper, so two calls with the same func return delegates with
			// different targets.
			TalveNia_Framework_GUISceneLua_LoadUICallback_Event target = new TalveNia_Framework_GUISceneLua_LoadUICallback_Event(func);
			TalveNia.Framework.GUISceneLua.LoadUICallback d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Answers whether the Lua value at stack index pos in state L can serve as a LoadUICallback.
	/// The expected type is fixed by typeof, so the answer depends only on that value.
	/// </summary>
	private bool Check_TalveNia_Framework_GUISceneLua_LoadUICallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(TalveNia.Framework.GUISceneLua.LoadUICallback), L, pos);
	}

	/// <summary>
	/// Pushes o onto state L through the general ToLua.Push. The typed parameter means only a
	/// LoadUICallback can be passed in.
	/// </summary>
	private void Push_TalveNia_Framework_GUISceneLua_LoadUICallback(IntPtr L, TalveNia.Framework.GUISceneLua.LoadUICallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Uses the same three-way build for Action&lt;UnityEngine.Object&gt;. The type is spelled out
	/// in full, matching the Object alias at the top, so this is the Unity object type and not
	/// System.Object.
	/// </summary>
	public System.Action<UnityEngine.Object> System_Action_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function, any Unity object passed to this delegate is ignored.
			System.Action<UnityEngine.Object> _cb = delegate(UnityEngine.Object param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// Example: System_Action_UnityEngine_Object(f, t, true) returns a delegate whose
			// target is a new wrapper holding f and t, bound to CallWithSelf.
			System_Action_UnityEngine_Object_Event target = new System_Action_UnityEngine_Object_Event(func,self);
			System.Action<UnityEngine.Object> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			// Example: System_Action_UnityEngine_Object(f, t, false) returns a delegate bound to
			// Call, and the wrapper never receives t.
			System_Action_UnityEngine_Object_Event target = new System_Action_UnityEngine_Object_Event(func);
			System.Action<UnityEngine.Object> d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against Action&lt;UnityEngine.Object&gt;. That is a distinct Type from
	/// the AssetBundle, Texture and AudioClip actions below, and each of those has its own check.
	/// </summary>
	private bool Check_System_Action_UnityEngine_Object(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object>), L, pos);
	}

	private void Push_System_Action_UnityEngine_Object(IntPtr L, System.Action<UnityEngine.Object> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds Action&lt;AssetBundle&gt;. As in every builder here, the branches differ only in the
	/// wrapper constructor and the bound method, so a change to the pattern has to be repeated in
	/// each builder to keep them consistent.
	/// </summary>
	public System.Action<UnityEngine.AssetBundle> System_Action_UnityEngine_AssetBundle(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// A null func lands here whatever flag and self hold.
			System.Action<UnityEngine.AssetBundle> _cb = delegate(UnityEngine.AssetBundle param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// The wrapper type is specific to AssetBundle, so its CallWithSelf must accept a
			// single AssetBundle for this method-group conversion to compile.
			System_Action_UnityEngine_AssetBundle_Event target = new System_Action_UnityEngine_AssetBundle_Event(func,self);
			System.Action<UnityEngine.AssetBundle> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UnityEngine_AssetBundle_Event target = new System_Action_UnityEngine_AssetBundle_Event(func);
			System.Action<UnityEngine.AssetBundle> d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against Action&lt;AssetBundle&gt; only, not against the broader
	/// Action&lt;UnityEngine.Object&gt; above.
	/// </summary>
	private bool Check_System_Action_UnityEngine_AssetBundle(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AssetBundle>), L, pos);
	}

	private void Push_System_Action_UnityEngine_AssetBundle(IntPtr L, System.Action<UnityEngine.AssetBundle> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds Action&lt;Texture&gt;, with the no-op, self-bound and plain branches in the same
	/// order as above.
	/// </summary>
	public System.Action<UnityEngine.Texture> System_Action_UnityEngine_Texture(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.Texture> _cb = delegate(UnityEngine.Texture param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// Both func and self go to the Texture wrapper, and the delegate is bound to
			// CallWithSelf.
			System_Action_UnityEngine_Texture_Event target = new System_Action_UnityEngine_Texture_Event(func,self);
			System.Action<UnityEngine.Texture> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UnityEngine_Texture_Event target = new System_Action_UnityEngine_Texture_Event(func);
			System.Action<UnityEngine.Texture> d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against Action&lt;Texture&gt;.
	/// </summary>
	private bool Check_System_Action_UnityEngine_Texture(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture>), L, pos);
	}

	private void Push_System_Action_UnityEngine_Texture(IntPtr L, System.Action<UnityEngine.Texture> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds Action&lt;string&gt;. The no-op form ignores whatever string it receives, null
	/// included.
	/// </summary>
	public System.Action<System.String> System_Action_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<System.String> _cb = delegate(System.String param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// With flag set, the string wrapper keeps self alongside func.
			System_Action_string_Event target = new System_Action_string_Event(func,self);
			System.Action<System.String> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_Event target = new System_Action_string_Event(func);
			System.Action<System.String> d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests against Action&lt;string&gt;, which is a different delegate type from the
	/// string-taking deep-link delegate further down, even though the parameter lists match.
	/// </summary>
	private bool Check_System_Action_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
	}

	private void Push_System_Action_string(IntPtr L, System.Action<System.String> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds Action&lt;AudioClip&gt; in the same three-way pattern.
	/// </summary>
	public System.Action<UnityEngine.AudioClip> System_Action_UnityEngine_AudioClip(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.AudioClip> _cb = delegate(UnityEngine.AudioClip param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			System_Action_UnityEngine_AudioClip_Event target = new System_Action_UnityEngine_AudioClip_Event(func,self);
			System.Action<UnityEngine.AudioClip> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UnityEngine_AudioClip_Event target = new System_Action_UnityEngine_AudioClip_Event(func);
			System.Action<UnityEngine.AudioClip> d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against Action&lt;AudioClip&gt;.
	/// </summary>
	private bool Check_System_Action_UnityEngine_AudioClip(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AudioClip>), L, pos);
	}

	private void Push_System_Action_UnityEngine_AudioClip(IntPtr L, System.Action<UnityEngine.AudioClip> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds Action&lt;int, ZStreamReader&gt;, which takes two arguments. The empty form accepts
	/// both and does nothing. For the other branches, the wrapper's Call and CallWithSelf must take
	/// (int, ZStreamReader) in that order.
	/// </summary>
	public System.Action<System.Int32, ZUtil.ZStreamReader> System_Action_int_ZUtil_ZStreamReader(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<System.Int32, ZUtil.ZStreamReader> _cb = delegate(System.Int32 param0, ZUtil.ZStreamReader param1)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// Example: with flag true, one wrapper holds func and self, and each invocation of d
			// goes to its CallWithSelf with both the int and the reader.
			System_Action_int_ZUtil_ZStreamReader_Event target = new System_Action_int_ZUtil_ZStreamReader_Event(func,self);
			System.Action<System.Int32, ZUtil.ZStreamReader> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_int_ZUtil_ZStreamReader_Event target = new System_Action_int_ZUtil_ZStreamReader_Event(func);
			System.Action<System.Int32, ZUtil.ZStreamReader> d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// The typeof names both generic arguments, so a single-argument Action does not match this
	/// check's expected type.
	/// </summary>
	private bool Check_System_Action_int_ZUtil_ZStreamReader(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32, ZUtil.ZStreamReader>), L, pos);
	}

	private void Push_System_Action_int_ZUtil_ZStreamReader(IntPtr L, System.Action<System.Int32, ZUtil.ZStreamReader> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds Action&lt;Product&gt; for Unity Purchasing products, following the same null,
	/// self-bound and plain choice.
	/// </summary>
	public System.Action<UnityEngine.Purchasing.Product> System_Action_UnityEngine_Purchasing_Product(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Any product passed to the no-op delegate is discarded.
			System.Action<UnityEngine.Purchasing.Product> _cb = delegate(UnityEngine.Purchasing.Product param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			System_Action_UnityEngine_Purchasing_Product_Event target = new System_Action_UnityEngine_Purchasing_Product_Event(func,self);
			System.Action<UnityEngine.Purchasing.Product> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UnityEngine_Purchasing_Product_Event target = new System_Action_UnityEngine_Purchasing_Product_Event(func);
			System.Action<UnityEngine.Purchasing.Product> d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against Action&lt;Product&gt;.
	/// </summary>
	private bool Check_System_Action_UnityEngine_Purchasing_Product(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Purchasing.Product>), L, pos);
	}

	private void Push_System_Action_UnityEngine_Purchasing_Product(IntPtr L, System.Action<UnityEngine.Purchasing.Product> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds Action&lt;EPlatformType&gt;, a single-argument callback taking a platform-type value.
	/// </summary>
	public System.Action<TalveNia.Framework.UnityServerTools.EPlatformType> System_Action_TalveNia_Framework_UnityServerTools_EPlatformType(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<TalveNia.Framework.UnityServerTools.EPlatformType> _cb = delegate(TalveNia.Framework.UnityServerTools.EPlatformType param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// The self-bound branch again builds a dedicated wrapper for this exact generic
			// argument.
			System_Action_TalveNia_Framework_UnityServerTools_EPlatformType_Event target = new System_Action_TalveNia_Framework_UnityServerTools_EPlatformType_Event(func,self);
			System.Action<TalveNia.Framework.UnityServerTools.EPlatformType> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_TalveNia_Framework_UnityServerTools_EPlatformType_Event target = new System_Action_TalveNia_Framework_UnityServerTools_EPlatformType_Event(func);
			System.Action<TalveNia.Framework.UnityServerTools.EPlatformType> d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against Action&lt;EPlatformType&gt;.
	/// </summary>
	private bool Check_System_Action_TalveNia_Framework_UnityServerTools_EPlatformType(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<TalveNia.Framework.UnityServerTools.EPlatformType>), L, pos);
	}

	private void Push_System_Action_TalveNia_Framework_UnityServerTools_EPlatformType(IntPtr L, System.Action<TalveNia.Framework.UnityServerTools.EPlatformType> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Action&lt;bool&gt; has the same parameter list as the two bool-taking delegates further
	/// down, but each is a separate delegate type with its own builder, check and push. An
	/// Action&lt;bool&gt; cannot be assigned where one of those is expected.
	/// </summary>
	public System.Action<System.Boolean> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The no-op form drops the bool.
			System.Action<System.Boolean> _cb = delegate(System.Boolean param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func,self);
			System.Action<System.Boolean> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func);
			System.Action<System.Boolean> d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests only against Action&lt;bool&gt;.
	/// </summary>
	private bool Check_System_Action_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean>), L, pos);
	}

	private void Push_System_Action_bool(IntPtr L, System.Action<System.Boolean> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// This delegate takes no parameters, so the empty anonymous method is declared with an empty
	/// parameter list.
	/// </summary>
	public KTPlay.KTPlayDelegate KTPlay_KTPlayDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			KTPlay.KTPlayDelegate _cb = delegate()
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// Even with no arguments to forward, self still goes to the wrapper when flag is set.
			KTPlay_KTPlayDelegate_Event target = new KTPlay_KTPlayDelegate_Event(func,self);
			KTPlay.KTPlayDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			KTPlay_KTPlayDelegate_Event target = new KTPlay_KTPlayDelegate_Event(func);
			KTPlay.KTPlayDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against KTPlayDelegate.
	/// </summary>
	private bool Check_KTPlay_KTPlayDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(KTPlay.KTPlayDelegate), L, pos);
	}

	private void Push_KTPlay_KTPlayDelegate(IntPtr L, KTPlay.KTPlayDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// The callback receives one KTPlayReward.
	/// </summary>
	public KTPlay.KTPlayRewardsDelegate KTPlay_KTPlayRewardsDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The no-op form discards the reward.
			KTPlay.KTPlayRewardsDelegate _cb = delegate(KTPlayReward param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			KTPlay_KTPlayRewardsDelegate_Event target = new KTPlay_KTPlayRewardsDelegate_Event(func,self);
			KTPlay.KTPlayRewardsDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			KTPlay_KTPlayRewardsDelegate_Event target = new KTPlay_KTPlayRewardsDelegate_Event(func);
			KTPlay.KTPlayRewardsDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against KTPlayRewardsDelegate.
	/// </summary>
	private bool Check_KTPlay_KTPlayRewardsDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(KTPlay.KTPlayRewardsDelegate), L, pos);
	}

	private void Push_KTPlay_KTPlayRewardsDelegate(IntPtr L, KTPlay.KTPlayRewardsDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// This delegate takes one bool, like Action&lt;bool&gt; above, yet gets its own builder
	/// because the delegate types differ.
	/// </summary>
	public KTPlay.KTPlayActivityStatusDelegate KTPlay_KTPlayActivityStatusDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			KTPlay.KTPlayActivityStatusDelegate _cb = delegate(System.Boolean param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// The delegate is bound to CallWithSelf on a wrapper specific to this delegate type.
			KTPlay_KTPlayActivityStatusDelegate_Event target = new KTPlay_KTPlayActivityStatusDelegate_Event(func,self);
			KTPlay.KTPlayActivityStatusDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			KTPlay_KTPlayActivityStatusDelegate_Event target = new KTPlay_KTPlayActivityStatusDelegate_Event(func);
			KTPlay.KTPlayActivityStatusDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// The typeof is this delegate type, so an Action&lt;bool&gt; value is checked against a
	/// different expected type.
	/// </summary>
	private bool Check_KTPlay_KTPlayActivityStatusDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(KTPlay.KTPlayActivityStatusDelegate), L, pos);
	}

	private void Push_KTPlay_KTPlayActivityStatusDelegate(IntPtr L, KTPlay.KTPlayActivityStatusDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// This is a second bool-taking delegate type, built the same way as the one above but with its
	/// own wrapper class.
	/// </summary>
	public KTPlay.KTPlayAvailabilityChangedDelegate KTPlay_KTPlayAvailabilityChangedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			KTPlay.KTPlayAvailabilityChangedDelegate _cb = delegate(System.Boolean param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			KTPlay_KTPlayAvailabilityChangedDelegate_Event target = new KTPlay_KTPlayAvailabilityChangedDelegate_Event(func,self);
			KTPlay.KTPlayAvailabilityChangedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			KTPlay_KTPlayAvailabilityChangedDelegate_Event target = new KTPlay_KTPlayAvailabilityChangedDelegate_Event(func);
			KTPlay.KTPlayAvailabilityChangedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against KTPlayAvailabilityChangedDelegate.
	/// </summary>
	private bool Check_KTPlay_KTPlayAvailabilityChangedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(KTPlay.KTPlayAvailabilityChangedDelegate), L, pos);
	}

	private void Push_KTPlay_KTPlayAvailabilityChangedDelegate(IntPtr L, KTPlay.KTPlayAvailabilityChangedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Takes one string, matching Action&lt;string&gt; in shape but not in type.
	/// </summary>
	public KTPlay.KTPlayDeepLinkDelegate KTPlay_KTPlayDeepLinkDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			KTPlay.KTPlayDeepLinkDelegate _cb = delegate(System.String param0)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			KTPlay_KTPlayDeepLinkDelegate_Event target = new KTPlay_KTPlayDeepLinkDelegate_Event(func,self);
			KTPlay.KTPlayDeepLinkDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			KTPlay_KTPlayDeepLinkDelegate_Event target = new KTPlay_KTPlayDeepLinkDelegate_Event(func);
			KTPlay.KTPlayDeepLinkDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against KTPlayDeepLinkDelegate.
	/// </summary>
	private bool Check_KTPlay_KTPlayDeepLinkDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(KTPlay.KTPlayDeepLinkDelegate), L, pos);
	}

	private void Push_KTPlay_KTPlayDeepLinkDelegate(IntPtr L, KTPlay.KTPlayDeepLinkDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Takes a string and a KTInterstialNotificationEvent, and both are forwarded in that order by
	/// whichever wrapper method is bound.
	/// </summary>
	public KTPlay.KTPlayInterstitialNotificationDelegate KTPlay_KTPlayInterstitialNotificationDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The empty form ignores both arguments.
			KTPlay.KTPlayInterstitialNotificationDelegate _cb = delegate(System.String param0, KTPlay.KTInterstialNotificationEvent param1)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			KTPlay_KTPlayInterstitialNotificationDelegate_Event target = new KTPlay_KTPlayInterstitialNotificationDelegate_Event(func,self);
			KTPlay.KTPlayInterstitialNotificationDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			KTPlay_KTPlayInterstitialNotificationDelegate_Event target = new KTPlay_KTPlayInterstitialNotificationDelegate_Event(func);
			KTPlay.KTPlayInterstitialNotificationDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against KTPlayInterstitialNotificationDelegate.
	/// </summary>
	private bool Check_KTPlay_KTPlayInterstitialNotificationDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(KTPlay.KTPlayInterstitialNotificationDelegate), L, pos);
	}

	private void Push_KTPlay_KTPlayInterstitialNotificationDelegate(IntPtr L, KTPlay.KTPlayInterstitialNotificationDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Takes a bool and a KTUser. This is the only builder in this class whose delegate pairs a
	/// bool with a second argument.
	/// </summary>
	public KTAccountManager.KTLoginStatusChangeDelegate KTAccountManager_KTLoginStatusChangeDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			KTAccountManager.KTLoginStatusChangeDelegate _cb = delegate(System.Boolean param0, KTUser param1)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// With flag true, self is stored with func, and the delegate targets CallWithSelf.
			KTAccountManager_KTLoginStatusChangeDelegate_Event target = new KTAccountManager_KTLoginStatusChangeDelegate_Event(func,self);
			KTAccountManager.KTLoginStatusChangeDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			KTAccountManager_KTLoginStatusChangeDelegate_Event target = new KTAccountManager_KTLoginStatusChangeDelegate_Event(func);
			KTAccountManager.KTLoginStatusChangeDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against KTLoginStatusChangeDelegate.
	/// </summary>
	private bool Check_KTAccountManager_KTLoginStatusChangeDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(KTAccountManager.KTLoginStatusChangeDelegate), L, pos);
	}

	private void Push_KTAccountManager_KTLoginStatusChangeDelegate(IntPtr L, KTAccountManager.KTLoginStatusChangeDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Takes (KTUser, KTError). The no-op form returns without touching either value.
	/// </summary>
	public KTAccountManager.KTGetUserProfileDelegate KTAccountManager_KTGetUserProfileDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			KTAccountManager.KTGetUserProfileDelegate _cb = delegate(KTUser param0, KTError param1)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			// The self-bound wrapper is specific to KTGetUserProfileDelegate, even though the
			// login-view delegate below has the same parameter list.
			KTAccountManager_KTGetUserProfileDelegate_Event target = new KTAccountManager_KTGetUserProfileDelegate_Event(func,self);
			KTAccountManager.KTGetUserProfileDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			KTAccountManager_KTGetUserProfileDelegate_Event target = new KTAccountManager_KTGetUserProfileDelegate_Event(func);
			KTAccountManager.KTGetUserProfileDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the slot at pos against KTGetUserProfileDelegate.
	/// </summary>
	private bool Check_KTAccountManager_KTGetUserProfileDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(KTAccountManager.KTGetUserProfileDelegate), L, pos);
	}

	private void Push_KTAccountManager_KTGetUserProfileDelegate(IntPtr L, KTAccountManager.KTGetUserProfileDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Has the same (KTUser, KTError) parameters as the profile delegate above but is a separate
	/// type, so it has its own wrapper class and builder.
	/// </summary>
	public KTAccountManager.KTShowLoginViewDelegate KTAccountManager_KTShowLoginViewDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			KTAccountManager.KTShowLoginViewDelegate _cb = delegate(KTUser param0, KTError param1)
			{
			};

			return _cb;
		}
		else if (flag)
		{
			KTAccountManager_KTShowLoginViewDelegate_Event target = new KTAccountManager_KTShowLoginViewDelegate_Event(func,self);
			KTAccountManager.KTShowLoginViewDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
		else
		{
			// Without flag, the wrapper holds only func, and the returned delegate is bound to
			// Call.
			KTAccountManager_KTShowLoginViewDelegate_Event target = new KTAccountManager_KTShowLoginViewDelegate_Event(func);
			KTAccountManager.KTShowLoginViewDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests against KTShowLoginViewDelegate, a different typeof from the profile delegate's check,
	/// despite the matching parameter list.
	/// </summary>
	private bool Check_KTAccountManager_KTShowLoginViewDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(KTAccountManager.KTShowLoginViewDelegate), L, pos);
	}

	/// <summary>
	/// Pushes a login-view delegate onto state L through the same ToLua.Push used by every Push_
	/// method here.
	/// </summary>
	private void Push_KTAccountManager_KTShowLoginViewDelegate(IntPtr L, KTAccountManager.KTShowLoginViewDelegate o)
	{
		ToLua.Push(L, o);
	}
}
