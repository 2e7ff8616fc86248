public partial class DelegateFactory
{
    /// <summary>
    /// Returns a delegate of type t that forwards to the Lua function func. When the LuaState
    /// already holds a wrapper object for func, that wrapper is reused. The dict lookup comes
    /// first, so an unregistered type throws LuaException even when func is null.
    /// </summary>
    public static System.Delegate CreateDelegate(System.Type t, LuaInterface.LuaFunction func = null)
    {
        // value receives the factory registered for t. It stays null only on the path that throws.
        DelegateFactory.DelegateCreate value = null;
        // dict is keyed by the exact System.Type, so each closed generic such as
        // System.Action<int> is a separate key from System.Action and needs its own entry.
        if (!DelegateFactory.dict.TryGetValue(t, out value))
        {
            throw new LuaInterface.LuaException(string.Format("Delegate {0} not register", LuaInterface.LuaMisc.GetTypeName(t)), null, 1);
        }
        System.Delegate result;
        if (func != null)
        {
            // The wrapper cache is queried on the LuaState that func itself reports, so func is
            // only ever looked up in its own state.
            LuaInterface.LuaState luaState = func.GetLuaState();
            // A non-null result means func was wrapped earlier by any path that called
            // AddLuaDelegate with func alone, including an earlier CreateDelegate for another
            // delegate type.
            LuaInterface.LuaDelegate luaDelegate = luaState.GetLuaDelegate(func);
            if (luaDelegate != null)
            {
                // No second wrapper is built here. A fresh delegate of type t is bound to the
                // cached wrapper instance and to the method it recorded. Delegate.CreateDelegate
                // throws when that method's signature does not fit t. Because the new delegate and
                // the earlier one share one Target, the second RemoveDelegate overload can match
                // either of them.
                result = System.Delegate.CreateDelegate(t, luaDelegate, luaDelegate.method);
            }
            else
            {
                // Passing flag false asks the factory for a wrapper without self, invoked through
                // its Call method.
                System.Delegate @delegate = value(func, null, false);
                // The wrapper is recovered from the new delegate's Target. The factory has already
                // set its method field, which the cached branch above reads on the next request
                // for func.
                luaDelegate = (@delegate.Target as LuaInterface.LuaDelegate);
                // Because the wrapper is registered after creation, the next CreateDelegate for
                // the same func takes the cached branch instead of allocating another wrapper.
                luaState.AddLuaDelegate(luaDelegate, func);
                result = @delegate;
            }
        }
        else
        {
            // With no function, every factory shown returns a placeholder that does nothing and
            // returns false, 0, 0f or null where a value is needed. Nothing is cached here.
            result = value(null, null, false);
        }
        return result;
    }
    /// <summary>
    /// Follows the same flow as the overload above, but the wrapper also receives the Lua table
    /// self and the factory binds CallWithSelf instead of Call.
    /// </summary>
    public static System.Delegate CreateDelegate(System.Type t, LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
    {
        DelegateFactory.DelegateCreate value = null;
        if (!DelegateFactory.dict.TryGetValue(t, out value))
        {
            throw new LuaInterface.LuaException(string.Format("Delegate {0} not register", LuaInterface.LuaMisc.GetTypeName(t)), null, 1);
        }
        System.Delegate result;
        if (func != null)
        {
            LuaInterface.LuaState luaState = func.GetLuaState();
            // The cache is queried with both func and self. The same function paired with a
            // different table therefore misses and gets its own wrapper.
            LuaInterface.LuaDelegate luaDelegate = luaState.GetLuaDelegate(func, self);
            if (luaDelegate != null)
            {
                // A cache hit is rebound to type t exactly as in the first overload, so the
                // rebound delegate keeps calling CallWithSelf with the stored table.
                result = System.Delegate.CreateDelegate(t, luaDelegate, luaDelegate.method);
            }
            else
            {
                // Passing flag true selects the self-carrying wrapper, built from both func and
                // self.
                System.Delegate @delegate = value(func, self, true);
                luaDelegate = (@delegate.Target as LuaInterface.LuaDelegate);
                // The wrapper is registered under the func and self pair, the same key the lookup
                // above uses.
                luaState.AddLuaDelegate(luaDelegate, func, self);
                result = @delegate;
            }
        }
        else
        {
            // self is not passed here, because without func the factories return a placeholder
            // that never calls Lua. flag true has no effect once func is null.
            result = value(null, null, true);
        }
        return result;
    }
    /// <summary>
    /// Removes from the multicast delegate obj the first entry whose LuaDelegate wrapper holds
    /// func, then hands func to its LuaState for delayed disposal. Only one entry goes per call.
    /// For a list [A wrapping f, B a plain C# method, C wrapping f], removing f returns [B, C].
    /// When nothing matches, obj comes back unchanged and nothing is disposed. Delegate.Remove
    /// returns null once the last entry is gone, so callers must store the returned value.
    /// </summary>
    public static System.Delegate RemoveDelegate(System.Delegate obj, LuaInterface.LuaFunction func)
    {
        // func is dereferenced before the loop, so a null func throws NullReferenceException. A
        // null obj throws at GetInvocationList.
        LuaInterface.LuaState luaState = func.GetLuaState();
        // The loop walks this snapshot array while obj is reassigned. Delegate.Remove builds a new
        // delegate and leaves the array as it was, so the index stays valid up to the break.
        System.Delegate[] invocationList = obj.GetInvocationList();
        for (int i = 0; i < invocationList.Length; i++)
        {
            // Entries bound to ordinary C# targets give null here and are skipped.
            LuaInterface.LuaDelegate luaDelegate = invocationList[i].Target as LuaInterface.LuaDelegate;
            // The match is on the wrapper's func field, not on the wrapper instance. Any wrapper
            // around func therefore matches, including one created with a self table.
            if (luaDelegate != null && luaDelegate.func == func)
            {
                obj = System.Delegate.Remove(obj, invocationList[i]);
                // Disposal is queued on the LuaState rather than done in place. Only func is
                // queued, not any self table the matched wrapper carries.
                luaState.DelayDispose(luaDelegate.func);
                // The break limits removal to one entry, the same effect as a single -= on an
                // event.
                break;
            }
        }
        return obj;
    }
    /// <summary>
    /// Removes dg from obj in one of two ways. A dg whose Target is not a LuaDelegate goes straight
    /// through Delegate.Remove. A dg built over a wrapper is matched by wrapper identity. That
    /// finds the entry even when the delegate stored in obj is a different object, because
    /// CreateDelegate binds every delegate for the same func (and self) to one cached wrapper. The
    /// matched wrapper's func and self are then both queued for delayed disposal.
    /// </summary>
    public static System.Delegate RemoveDelegate(System.Delegate obj, System.Delegate dg)
    {
        // Target separates delegates that call Lua from plain C# ones.
        LuaInterface.LuaDelegate luaDelegate = dg.Target as LuaInterface.LuaDelegate;
        System.Delegate result;
        if (luaDelegate == null)
        {
            // For ordinary delegates, Delegate.Remove takes out the last occurrence of dg's
            // invocation list in obj. When dg is absent, it returns obj unchanged.
            obj = System.Delegate.Remove(obj, dg);
            result = obj;
        }
        else
        {
            // Unlike the func overload, the state comes from the wrapper's own func, so the
            // wrapper must hold a non-null func.
            LuaInterface.LuaState luaState = luaDelegate.func.GetLuaState();
            System.Delegate[] invocationList = obj.GetInvocationList();
            for (int i = 0; i < invocationList.Length; i++)
            {
                LuaInterface.LuaDelegate luaDelegate2 = invocationList[i].Target as LuaInterface.LuaDelegate;
                // This compares wrapper references. A delegate made by the cached branch of
                // CreateDelegate shares its Target with the one that was subscribed, so it matches
                // here.
                if (luaDelegate2 != null && luaDelegate2 == luaDelegate)
                {
                    obj = System.Delegate.Remove(obj, invocationList[i]);
                    // Both references the wrapper held are queued on the LuaState, first func and
                    // then self.
                    luaState.DelayDispose(luaDelegate2.func);
                    luaState.DelayDispose(luaDelegate2.self);
                    // Only the first matching entry is removed, so a wrapper subscribed twice
                    // keeps one subscription after one call.
                    break;
                }
            }
            result = obj;
        }
        return result;
    }
    /// <summary>
    /// Factory for System.Action whose parameters match the (func, self, flag) call CreateDelegate
    /// makes on a dict entry. A null func yields an empty lambda. With flag false, a
    /// System_Action_Event built around func is bound through Call. With flag true, one built from
    /// func and self is bound through CallWithSelf.
    /// </summary>
    public System.Action System_Action(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        System.Action result;
        if (func == null)
        {
            // The placeholder has an empty body, so invoking it has no effect and never reaches
            // Lua.
            result = delegate()
            {
            };
        }
        else
        {
            if (!flag)
            {
                // This is the wrapper without self. It becomes the delegate's Target, which
                // CreateDelegate reads back and caches.
                DelegateFactory.System_Action_Event system_Action_Event = new DelegateFactory.System_Action_Event(func);
                System.Action action = new System.Action(system_Action_Event.Call);
                // Storing Method lets CreateDelegate later bind a new delegate to this same
                // wrapper without building another.
                system_Action_Event.method = action.Method;
                result = action;
            }
            else
            {
                // This branch depends only on flag, so self is passed on even when it is null.
                DelegateFactory.System_Action_Event system_Action_Event = new DelegateFactory.System_Action_Event(func, self);
                System.Action action2 = new System.Action(system_Action_Event.CallWithSelf);
                // Here the recorded Method is CallWithSelf, so a delegate rebound from the cache
                // keeps going through the self-carrying call.
                system_Action_Event.method = action2.Method;
                result = action2;
            }
        }
        return result;
    }
    /// <summary>
    /// Asks TypeChecker whether the value at position pos of L fits System.Action.
    /// </summary>
    private bool Check_System_Action(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    }
    /// <summary>
    /// Pushes o for L through ToLua.Push. This method only fixes the parameter type to
    /// System.Action.
    /// </summary>
    private void Push_System_Action(System.IntPtr L, System.Action o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a UnityAction the same three ways: a no-op for a null func, otherwise a
    /// UnityEngine_Events_UnityAction_Event wrapper bound through Call or CallWithSelf according to
    /// flag.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UnityEngine.Events.UnityAction result;
        if (func == null)
        {
            // This no-op is what a CreateDelegate call with no function returns for UnityAction.
            result = delegate()
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UnityEngine_Events_UnityAction_Event unityEngine_Events_UnityAction_Event = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func);
                UnityEngine.Events.UnityAction unityAction = new UnityEngine.Events.UnityAction(unityEngine_Events_UnityAction_Event.Call);
                // The recorded Method is what the cached branch of CreateDelegate uses to rebind
                // this wrapper.
                unityEngine_Events_UnityAction_Event.method = unityAction.Method;
                result = unityAction;
            }
            else
            {
                DelegateFactory.UnityEngine_Events_UnityAction_Event unityEngine_Events_UnityAction_Event = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func, self);
                UnityEngine.Events.UnityAction unityAction2 = new UnityEngine.Events.UnityAction(unityEngine_Events_UnityAction_Event.CallWithSelf);
                // With self, the recorded Method is CallWithSelf, so cache hits for this func and
                // self pair rebind to it.
                unityEngine_Events_UnityAction_Event.method = unityAction2.Method;
                result = unityAction2;
            }
        }
        return result;
    }
    /// <summary>
    /// Type test against UnityAction for the value at pos.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }
    /// <summary>
    /// Hands o to ToLua.Push, typed as UnityAction.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction(System.IntPtr L, UnityEngine.Events.UnityAction o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a Predicate&lt;int&gt;. The placeholder for a null func returns false for every int,
    /// so a filter built on it accepts nothing.
    /// </summary>
    public System.Predicate<int> System_Predicate_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        System.Predicate<int> result;
        if (func == null)
        {
            result = delegate(int param0)
            {
                // Returning false means, for example, that List<int>.FindAll with this placeholder
                // returns an empty list and List<int>.Exists returns false.
                return false;
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.System_Predicate_int_Event system_Predicate_int_Event = new DelegateFactory.System_Predicate_int_Event(func);
                // The wrapper's Call supplies the bool that the predicate returns.
                System.Predicate<int> predicate = new System.Predicate<int>(system_Predicate_int_Event.Call);
                system_Predicate_int_Event.method = predicate.Method;
                result = predicate;
            }
            else
            {
                DelegateFactory.System_Predicate_int_Event system_Predicate_int_Event = new DelegateFactory.System_Predicate_int_Event(func, self);
                System.Predicate<int> predicate2 = new System.Predicate<int>(system_Predicate_int_Event.CallWithSelf);
                // CallWithSelf is recorded as the method for later rebinding.
                system_Predicate_int_Event.method = predicate2.Method;
                result = predicate2;
            }
        }
        return result;
    }
    private bool Check_System_Predicate_int(System.IntPtr L, int pos)
    {
        // Type test against Predicate<int> at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
    }
    private void Push_System_Predicate_int(System.IntPtr L, System.Predicate<int> o)
    {
        // Hands o to ToLua.Push, typed as Predicate<int>.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds an Action&lt;int&gt;. The placeholder takes the int and discards it.
    /// </summary>
    public System.Action<int> System_Action_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        System.Action<int> result;
        if (func == null)
        {
            // Accepts any int and does nothing with it.
            result = delegate(int param0)
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.System_Action_int_Event system_Action_int_Event = new DelegateFactory.System_Action_int_Event(func);
                System.Action<int> action = new System.Action<int>(system_Action_int_Event.Call);
                // Call is recorded so the cached path can rebind this wrapper as an Action<int>.
                system_Action_int_Event.method = action.Method;
                result = action;
            }
            else
            {
                DelegateFactory.System_Action_int_Event system_Action_int_Event = new DelegateFactory.System_Action_int_Event(func, self);
                System.Action<int> action2 = new System.Action<int>(system_Action_int_Event.CallWithSelf);
                // CallWithSelf is recorded for the self-carrying wrapper.
                system_Action_int_Event.method = action2.Method;
                result = action2;
            }
        }
        return result;
    }
    private bool Check_System_Action_int(System.IntPtr L, int pos)
    {
        // Type test against Action<int> at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
    }
    private void Push_System_Action_int(System.IntPtr L, System.Action<int> o)
    {
        // Hands o to ToLua.Push, typed as Action<int>.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a Comparison&lt;int&gt;. With no function, the placeholder reports every pair as
    /// equal.
    /// </summary>
    public System.Comparison<int> System_Comparison_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        System.Comparison<int> result;
        if (func == null)
        {
            result = delegate(int param0, int param1)
            {
                // Returning 0 means List<int>.Sort with this placeholder imposes no order between
                // elements. That sort is not stable, so elements may still change places.
                return 0;
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.System_Comparison_int_Event system_Comparison_int_Event = new DelegateFactory.System_Comparison_int_Event(func);
                // The wrapper's Call supplies the int that orders each pair.
                System.Comparison<int> comparison = new System.Comparison<int>(system_Comparison_int_Event.Call);
                system_Comparison_int_Event.method = comparison.Method;
                result = comparison;
            }
            else
            {
                DelegateFactory.System_Comparison_int_Event system_Comparison_int_Event = new DelegateFactory.System_Comparison_int_Event(func, self);
                System.Comparison<int> comparison2 = new System.Comparison<int>(system_Comparison_int_Event.CallWithSelf);
                // CallWithSelf is recorded for the self-carrying comparison.
                system_Comparison_int_Event.method = comparison2.Method;
                result = comparison2;
            }
        }
        return result;
    }
    private bool Check_System_Comparison_int(System.IntPtr L, int pos)
    {
        // Type test against Comparison<int> at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
    }
    private void Push_System_Comparison_int(System.IntPtr L, System.Comparison<int> o)
    {
        // Hands o to ToLua.Push, typed as Comparison<int>.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a Camera.CameraCallback. The placeholder receives the Camera and ignores it.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UnityEngine.Camera.CameraCallback result;
        if (func == null)
        {
            // Ignores the Camera argument.
            result = delegate(UnityEngine.Camera param0)
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UnityEngine_Camera_CameraCallback_Event unityEngine_Camera_CameraCallback_Event = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func);
                UnityEngine.Camera.CameraCallback cameraCallback = new UnityEngine.Camera.CameraCallback(unityEngine_Camera_CameraCallback_Event.Call);
                // Call is recorded for rebinding from the cache.
                unityEngine_Camera_CameraCallback_Event.method = cameraCallback.Method;
                result = cameraCallback;
            }
            else
            {
                DelegateFactory.UnityEngine_Camera_CameraCallback_Event unityEngine_Camera_CameraCallback_Event = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func, self);
                UnityEngine.Camera.CameraCallback cameraCallback2 = new UnityEngine.Camera.CameraCallback(unityEngine_Camera_CameraCallback_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding the self-carrying wrapper.
                unityEngine_Camera_CameraCallback_Event.method = cameraCallback2.Method;
                result = cameraCallback2;
            }
        }
        return result;
    }
    private bool Check_UnityEngine_Camera_CameraCallback(System.IntPtr L, int pos)
    {
        // Type test against Camera.CameraCallback at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }
    private void Push_UnityEngine_Camera_CameraCallback(System.IntPtr L, UnityEngine.Camera.CameraCallback o)
    {
        // Hands o to ToLua.Push, typed as CameraCallback.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds an Application.LowMemoryCallback. Like System.Action, it takes no arguments and
    /// returns nothing, so the placeholder is an empty lambda.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UnityEngine.Application.LowMemoryCallback result;
        if (func == null)
        {
            // An empty lambda; invoking it has no effect.
            result = delegate()
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event unityEngine_Application_LowMemoryCallback_Event = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func);
                UnityEngine.Application.LowMemoryCallback lowMemoryCallback = new UnityEngine.Application.LowMemoryCallback(unityEngine_Application_LowMemoryCallback_Event.Call);
                // Call is recorded for rebinding.
                unityEngine_Application_LowMemoryCallback_Event.method = lowMemoryCallback.Method;
                result = lowMemoryCallback;
            }
            else
            {
                DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event unityEngine_Application_LowMemoryCallback_Event = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func, self);
                UnityEngine.Application.LowMemoryCallback lowMemoryCallback2 = new UnityEngine.Application.LowMemoryCallback(unityEngine_Application_LowMemoryCallback_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                unityEngine_Application_LowMemoryCallback_Event.method = lowMemoryCallback2.Method;
                result = lowMemoryCallback2;
            }
        }
        return result;
    }
    private bool Check_UnityEngine_Application_LowMemoryCallback(System.IntPtr L, int pos)
    {
        // Type test against Application.LowMemoryCallback at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }
    private void Push_UnityEngine_Application_LowMemoryCallback(System.IntPtr L, UnityEngine.Application.LowMemoryCallback o)
    {
        // Hands o to ToLua.Push, typed as LowMemoryCallback.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds an Application.AdvertisingIdentifierCallback, which takes two strings and a bool. The
    /// placeholder discards all three.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UnityEngine.Application.AdvertisingIdentifierCallback result;
        if (func == null)
        {
            // Ignores both strings and the bool.
            result = delegate(string param0, bool param1, string param2)
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event unityEngine_Application_AdvertisingIdentifierCallback_Event = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
                UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallback = new UnityEngine.Application.AdvertisingIdentifierCallback(unityEngine_Application_AdvertisingIdentifierCallback_Event.Call);
                // Call is recorded for rebinding.
                unityEngine_Application_AdvertisingIdentifierCallback_Event.method = advertisingIdentifierCallback.Method;
                result = advertisingIdentifierCallback;
            }
            else
            {
                DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event unityEngine_Application_AdvertisingIdentifierCallback_Event = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
                UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallback2 = new UnityEngine.Application.AdvertisingIdentifierCallback(unityEngine_Application_AdvertisingIdentifierCallback_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                unityEngine_Application_AdvertisingIdentifierCallback_Event.method = advertisingIdentifierCallback2.Method;
                result = advertisingIdentifierCallback2;
            }
        }
        return result;
    }
    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, int pos)
    {
        // Type test against Application.AdvertisingIdentifierCallback at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }
    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
    {
        // Hands o to ToLua.Push, typed as AdvertisingIdentifierCallback.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds an Application.LogCallback. The placeholder drops the two strings and the LogType it
    /// is given.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UnityEngine.Application.LogCallback result;
        if (func == null)
        {
            // Ignores the two strings and the LogType.
            result = delegate(string param0, string param1, UnityEngine.LogType param2)
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UnityEngine_Application_LogCallback_Event unityEngine_Application_LogCallback_Event = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func);
                UnityEngine.Application.LogCallback logCallback = new UnityEngine.Application.LogCallback(unityEngine_Application_LogCallback_Event.Call);
                // Call is recorded for rebinding.
                unityEngine_Application_LogCallback_Event.method = logCallback.Method;
                result = logCallback;
            }
            else
            {
                DelegateFactory.UnityEngine_Application_LogCallback_Event unityEngine_Application_LogCallback_Event = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func, self);
                UnityEngine.Application.LogCallback logCallback2 = new UnityEngine.Application.LogCallback(unityEngine_Application_LogCallback_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                unityEngine_Application_LogCallback_Event.method = logCallback2.Method;
                result = logCallback2;
            }
        }
        return result;
    }
    private bool Check_UnityEngine_Application_LogCallback(System.IntPtr L, int pos)
    {
        // Type test against Application.LogCallback at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }
    private void Push_UnityEngine_Application_LogCallback(System.IntPtr L, UnityEngine.Application.LogCallback o)
    {
        // Hands o to ToLua.Push, typed as LogCallback.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds an AudioClip.PCMReaderCallback, which receives a float array.
    /// </summary>
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UnityEngine.AudioClip.PCMReaderCallback result;
        if (func == null)
        {
            // Nothing is written into param0, so the array keeps whatever values the caller put in
            // it.
            result = delegate(float[] param0)
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event unityEngine_AudioClip_PCMReaderCallback_Event = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func);
                UnityEngine.AudioClip.PCMReaderCallback pcmreaderCallback = new UnityEngine.AudioClip.PCMReaderCallback(unityEngine_AudioClip_PCMReaderCallback_Event.Call);
                // Call is recorded for rebinding.
                unityEngine_AudioClip_PCMReaderCallback_Event.method = pcmreaderCallback.Method;
                result = pcmreaderCallback;
            }
            else
            {
                DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event unityEngine_AudioClip_PCMReaderCallback_Event = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
                UnityEngine.AudioClip.PCMReaderCallback pcmreaderCallback2 = new UnityEngine.AudioClip.PCMReaderCallback(unityEngine_AudioClip_PCMReaderCallback_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                unityEngine_AudioClip_PCMReaderCallback_Event.method = pcmreaderCallback2.Method;
                result = pcmreaderCallback2;
            }
        }
        return result;
    }
    private bool Check_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, int pos)
    {
        // Type test against AudioClip.PCMReaderCallback at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }
    private void Push_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
    {
        // Hands o to ToLua.Push, typed as PCMReaderCallback.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds an AudioClip.PCMSetPositionCallback, which takes one int. The placeholder discards
    /// it.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UnityEngine.AudioClip.PCMSetPositionCallback result;
        if (func == null)
        {
            // Ignores the int.
            result = delegate(int param0)
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event unityEngine_AudioClip_PCMSetPositionCallback_Event = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
                UnityEngine.AudioClip.PCMSetPositionCallback pcmsetPositionCallback = new UnityEngine.AudioClip.PCMSetPositionCallback(unityEngine_AudioClip_PCMSetPositionCallback_Event.Call);
                // Call is recorded for rebinding.
                unityEngine_AudioClip_PCMSetPositionCallback_Event.method = pcmsetPositionCallback.Method;
                result = pcmsetPositionCallback;
            }
            else
            {
                DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event unityEngine_AudioClip_PCMSetPositionCallback_Event = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
                UnityEngine.AudioClip.PCMSetPositionCallback pcmsetPositionCallback2 = new UnityEngine.AudioClip.PCMSetPositionCallback(unityEngine_AudioClip_PCMSetPositionCallback_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                unityEngine_AudioClip_PCMSetPositionCallback_Event.method = pcmsetPositionCallback2.Method;
                result = pcmsetPositionCallback2;
            }
        }
        return result;
    }
    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, int pos)
    {
        // Type test against AudioClip.PCMSetPositionCallback at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }
    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
    {
        // Hands o to ToLua.Push, typed as PCMSetPositionCallback.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a UICamera.GetKeyStateFunc, which maps a KeyCode to a bool. The placeholder reports
    /// false for every key.
    /// </summary>
    public UICamera.GetKeyStateFunc UICamera_GetKeyStateFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UICamera.GetKeyStateFunc result;
        if (func == null)
        {
            result = delegate(UnityEngine.KeyCode param0)
            {
                // false for any KeyCode.
                return false;
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UICamera_GetKeyStateFunc_Event uicamera_GetKeyStateFunc_Event = new DelegateFactory.UICamera_GetKeyStateFunc_Event(func);
                // The wrapper's Call supplies the bool result.
                UICamera.GetKeyStateFunc getKeyStateFunc = new UICamera.GetKeyStateFunc(uicamera_GetKeyStateFunc_Event.Call);
                uicamera_GetKeyStateFunc_Event.method = getKeyStateFunc.Method;
                result = getKeyStateFunc;
            }
            else
            {
                DelegateFactory.UICamera_GetKeyStateFunc_Event uicamera_GetKeyStateFunc_Event = new DelegateFactory.UICamera_GetKeyStateFunc_Event(func, self);
                UICamera.GetKeyStateFunc getKeyStateFunc2 = new UICamera.GetKeyStateFunc(uicamera_GetKeyStateFunc_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                uicamera_GetKeyStateFunc_Event.method = getKeyStateFunc2.Method;
                result = getKeyStateFunc2;
            }
        }
        return result;
    }
    private bool Check_UICamera_GetKeyStateFunc(System.IntPtr L, int pos)
    {
        // Type test against UICamera.GetKeyStateFunc at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetKeyStateFunc), L, pos);
    }
    private void Push_UICamera_GetKeyStateFunc(System.IntPtr L, UICamera.GetKeyStateFunc o)
    {
        // Hands o to ToLua.Push, typed as GetKeyStateFunc.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a UICamera.GetAxisFunc, which maps a string to a float. The placeholder returns 0f
    /// for every string.
    /// </summary>
    public UICamera.GetAxisFunc UICamera_GetAxisFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UICamera.GetAxisFunc result;
        if (func == null)
        {
            result = delegate(string param0)
            {
                // 0f for any string.
                return 0f;
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UICamera_GetAxisFunc_Event uicamera_GetAxisFunc_Event = new DelegateFactory.UICamera_GetAxisFunc_Event(func);
                // The wrapper's Call supplies the float result.
                UICamera.GetAxisFunc getAxisFunc = new UICamera.GetAxisFunc(uicamera_GetAxisFunc_Event.Call);
                uicamera_GetAxisFunc_Event.method = getAxisFunc.Method;
                result = getAxisFunc;
            }
            else
            {
                DelegateFactory.UICamera_GetAxisFunc_Event uicamera_GetAxisFunc_Event = new DelegateFactory.UICamera_GetAxisFunc_Event(func, self);
                UICamera.GetAxisFunc getAxisFunc2 = new UICamera.GetAxisFunc(uicamera_GetAxisFunc_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                uicamera_GetAxisFunc_Event.method = getAxisFunc2.Method;
                result = getAxisFunc2;
            }
        }
        return result;
    }
    private bool Check_UICamera_GetAxisFunc(System.IntPtr L, int pos)
    {
        // Type test against UICamera.GetAxisFunc at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAxisFunc), L, pos);
    }
    private void Push_UICamera_GetAxisFunc(System.IntPtr L, UICamera.GetAxisFunc o)
    {
        // Hands o to ToLua.Push, typed as GetAxisFunc.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a UICamera.GetAnyKeyFunc, which takes no arguments and returns a bool. The
    /// placeholder always returns false.
    /// </summary>
    public UICamera.GetAnyKeyFunc UICamera_GetAnyKeyFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UICamera.GetAnyKeyFunc result;
        if (func == null)
        {
            result = delegate()
            {
                // The result is false on every call.
                return false;
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UICamera_GetAnyKeyFunc_Event uicamera_GetAnyKeyFunc_Event = new DelegateFactory.UICamera_GetAnyKeyFunc_Event(func);
                // The wrapper's Call supplies the bool result.
                UICamera.GetAnyKeyFunc getAnyKeyFunc = new UICamera.GetAnyKeyFunc(uicamera_GetAnyKeyFunc_Event.Call);
                uicamera_GetAnyKeyFunc_Event.method = getAnyKeyFunc.Method;
                result = getAnyKeyFunc;
            }
            else
            {
                DelegateFactory.UICamera_GetAnyKeyFunc_Event uicamera_GetAnyKeyFunc_Event = new DelegateFactory.UICamera_GetAnyKeyFunc_Event(func, self);
                UICamera.GetAnyKeyFunc getAnyKeyFunc2 = new UICamera.GetAnyKeyFunc(uicamera_GetAnyKeyFunc_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                uicamera_GetAnyKeyFunc_Event.method = getAnyKeyFunc2.Method;
                result = getAnyKeyFunc2;
            }
        }
        return result;
    }
    private bool Check_UICamera_GetAnyKeyFunc(System.IntPtr L, int pos)
    {
        // Type test against UICamera.GetAnyKeyFunc at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAnyKeyFunc), L, pos);
    }
    private void Push_UICamera_GetAnyKeyFunc(System.IntPtr L, UICamera.GetAnyKeyFunc o)
    {
        // Hands o to ToLua.Push, typed as GetAnyKeyFunc.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a UICamera.GetMouseDelegate, which takes an int. The placeholder returns null for
    /// every int, so code calling it must accept a null result.
    /// </summary>
    public UICamera.GetMouseDelegate UICamera_GetMouseDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UICamera.GetMouseDelegate result;
        if (func == null)
        {
            result = delegate(int param0)
            {
                // null for any int.
                return null;
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UICamera_GetMouseDelegate_Event uicamera_GetMouseDelegate_Event = new DelegateFactory.UICamera_GetMouseDelegate_Event(func);
                // The wrapper's Call supplies the returned object.
                UICamera.GetMouseDelegate getMouseDelegate = new UICamera.GetMouseDelegate(uicamera_GetMouseDelegate_Event.Call);
                uicamera_GetMouseDelegate_Event.method = getMouseDelegate.Method;
                result = getMouseDelegate;
            }
            else
            {
                DelegateFactory.UICamera_GetMouseDelegate_Event uicamera_GetMouseDelegate_Event = new DelegateFactory.UICamera_GetMouseDelegate_Event(func, self);
                UICamera.GetMouseDelegate getMouseDelegate2 = new UICamera.GetMouseDelegate(uicamera_GetMouseDelegate_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                uicamera_GetMouseDelegate_Event.method = getMouseDelegate2.Method;
                result = getMouseDelegate2;
            }
        }
        return result;
    }
    private bool Check_UICamera_GetMouseDelegate(System.IntPtr L, int pos)
    {
        // Type test against UICamera.GetMouseDelegate at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetMouseDelegate), L, pos);
    }
    private void Push_UICamera_GetMouseDelegate(System.IntPtr L, UICamera.GetMouseDelegate o)
    {
        // Hands o to ToLua.Push, typed as GetMouseDelegate.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a UICamera.GetTouchDelegate, which takes an int and a bool. The placeholder returns
    /// null whatever it is given.
    /// </summary>
    public UICamera.GetTouchDelegate UICamera_GetTouchDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UICamera.GetTouchDelegate result;
        if (func == null)
        {
            result = delegate(int param0, bool param1)
            {
                // null for every int and bool pair.
                return null;
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UICamera_GetTouchDelegate_Event uicamera_GetTouchDelegate_Event = new DelegateFactory.UICamera_GetTouchDelegate_Event(func);
                // The wrapper's Call supplies the returned object.
                UICamera.GetTouchDelegate getTouchDelegate = new UICamera.GetTouchDelegate(uicamera_GetTouchDelegate_Event.Call);
                uicamera_GetTouchDelegate_Event.method = getTouchDelegate.Method;
                result = getTouchDelegate;
            }
            else
            {
                DelegateFactory.UICamera_GetTouchDelegate_Event uicamera_GetTouchDelegate_Event = new DelegateFactory.UICamera_GetTouchDelegate_Event(func, self);
                UICamera.GetTouchDelegate getTouchDelegate2 = new UICamera.GetTouchDelegate(uicamera_GetTouchDelegate_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                uicamera_GetTouchDelegate_Event.method = getTouchDelegate2.Method;
                result = getTouchDelegate2;
            }
        }
        return result;
    }
    private bool Check_UICamera_GetTouchDelegate(System.IntPtr L, int pos)
    {
        // Type test against UICamera.GetTouchDelegate at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchDelegate), L, pos);
    }
    private void Push_UICamera_GetTouchDelegate(System.IntPtr L, UICamera.GetTouchDelegate o)
    {
        // Hands o to ToLua.Push, typed as GetTouchDelegate.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a UICamera.RemoveTouchDelegate, which takes an int and returns nothing. The
    /// placeholder ignores the int.
    /// </summary>
    public UICamera.RemoveTouchDelegate UICamera_RemoveTouchDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UICamera.RemoveTouchDelegate result;
        if (func == null)
        {
            // Ignores the int.
            result = delegate(int param0)
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UICamera_RemoveTouchDelegate_Event uicamera_RemoveTouchDelegate_Event = new DelegateFactory.UICamera_RemoveTouchDelegate_Event(func);
                UICamera.RemoveTouchDelegate removeTouchDelegate = new UICamera.RemoveTouchDelegate(uicamera_RemoveTouchDelegate_Event.Call);
                // Call is recorded for rebinding.
                uicamera_RemoveTouchDelegate_Event.method = removeTouchDelegate.Method;
                result = removeTouchDelegate;
            }
            else
            {
                DelegateFactory.UICamera_RemoveTouchDelegate_Event uicamera_RemoveTouchDelegate_Event = new DelegateFactory.UICamera_RemoveTouchDelegate_Event(func, self);
                UICamera.RemoveTouchDelegate removeTouchDelegate2 = new UICamera.RemoveTouchDelegate(uicamera_RemoveTouchDelegate_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                uicamera_RemoveTouchDelegate_Event.method = removeTouchDelegate2.Method;
                result = removeTouchDelegate2;
            }
        }
        return result;
    }
    private bool Check_UICamera_RemoveTouchDelegate(System.IntPtr L, int pos)
    {
        // Type test against UICamera.RemoveTouchDelegate at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.RemoveTouchDelegate), L, pos);
    }
    private void Push_UICamera_RemoveTouchDelegate(System.IntPtr L, UICamera.RemoveTouchDelegate o)
    {
        // Hands o to ToLua.Push, typed as RemoveTouchDelegate.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a UICamera.OnScreenResize, which takes no arguments, so the placeholder is an empty
    /// lambda.
    /// </summary>
    public UICamera.OnScreenResize UICamera_OnScreenResize(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UICamera.OnScreenResize result;
        if (func == null)
        {
            // An empty lambda; invoking it has no effect.
            result = delegate()
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UICamera_OnScreenResize_Event uicamera_OnScreenResize_Event = new DelegateFactory.UICamera_OnScreenResize_Event(func);
                UICamera.OnScreenResize onScreenResize = new UICamera.OnScreenResize(uicamera_OnScreenResize_Event.Call);
                // Call is recorded for rebinding.
                uicamera_OnScreenResize_Event.method = onScreenResize.Method;
                result = onScreenResize;
            }
            else
            {
                DelegateFactory.UICamera_OnScreenResize_Event uicamera_OnScreenResize_Event = new DelegateFactory.UICamera_OnScreenResize_Event(func, self);
                UICamera.OnScreenResize onScreenResize2 = new UICamera.OnScreenResize(uicamera_OnScreenResize_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                uicamera_OnScreenResize_Event.method = onScreenResize2.Method;
                result = onScreenResize2;
            }
        }
        return result;
    }
    private bool Check_UICamera_OnScreenResize(System.IntPtr L, int pos)
    {
        // Type test against UICamera.OnScreenResize at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnScreenResize), L, pos);
    }
    private void Push_UICamera_OnScreenResize(System.IntPtr L, UICamera.OnScreenResize o)
    {
        // Hands o to ToLua.Push, typed as OnScreenResize.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a UICamera.OnCustomInput, which takes no arguments. It follows the same null, Call
    /// and CallWithSelf pattern as the other factories.
    /// </summary>
    public UICamera.OnCustomInput UICamera_OnCustomInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        UICamera.OnCustomInput result;
        if (func == null)
        {
            // An empty lambda; invoking it has no effect.
            result = delegate()
            {
            };
        }
        else
        {
            if (!flag)
            {
                DelegateFactory.UICamera_OnCustomInput_Event uicamera_OnCustomInput_Event = new DelegateFactory.UICamera_OnCustomInput_Event(func);
                UICamera.OnCustomInput onCustomInput = new UICamera.OnCustomInput(uicamera_OnCustomInput_Event.Call);
                // Call is recorded for rebinding.
                uicamera_OnCustomInput_Event.method = onCustomInput.Method;
                result = onCustomInput;
            }
            else
            {
                DelegateFactory.UICamera_OnCustomInput_Event uicamera_OnCustomInput_Event = new DelegateFactory.UICamera_OnCustomInput_Event(func, self);
                UICamera.OnCustomInput onCustomInput2 = new UICamera.OnCustomInput(uicamera_OnCustomInput_Event.CallWithSelf);
                // CallWithSelf is recorded for rebinding.
                uicamera_OnCustomInput_Event.method = onCustomInput2.Method;
                result = onCustomInput2;
            }
        }
        return result;
    }
    private bool Check_UICamera_OnCustomInput(System.IntPtr L, int pos)
    {
        // Type test against UICamera.OnCustomInput at pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnCustomInput), L, pos);
    }
    private void Push_UICamera_OnCustomInput(System.IntPtr L, UICamera.OnCustomInput o)
    {
        // Hands o to ToLua.Push, typed as OnCustomInput.
        LuaInterface.ToLua.Push(L, o);
    }
}
