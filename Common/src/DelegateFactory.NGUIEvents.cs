/*
 * Builds CLR delegates for NGUI callback types out of Lua functions, and tests and pushes such
 * delegates for the Lua side. Each delegate type gets a group of three members: a public factory
 * that turns a LuaFunction, and optionally a LuaTable, into a delegate of that type; a checker
 * that asks TypeChecker whether a stack slot fits that type; and a pusher that hands a delegate to
 * ToLua.Push. Every factory has the same shape. A null function yields a do-nothing or
 * default-returning delegate. Otherwise a per-type _Event wrapper is created and one of its
 * methods is bound, with flag choosing CallWithSelf over Call. The factories keep no state of
 * their own, and each call allocates a new wrapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public partial class DelegateFactory
{
    /// <summary>
    /// Returns a UICamera.OnSchemeChange delegate for func. Null func gives an empty parameterless
    /// delegate. With flag true, the wrapper is built from func and self and its CallWithSelf is
    /// bound. With flag false, self is ignored and Call is bound. Example:
    /// UICamera_OnSchemeChange(f, t, false) drops t and binds Call on a wrapper that holds only f.
    /// </summary>
    public UICamera.OnSchemeChange UICamera_OnSchemeChange(LuaFunction func, LuaTable self, bool flag)
    {
        UICamera.OnSchemeChange result;
        // Even a null func produces a real delegate, so the caller never gets null back and can
        // invoke or subscribe the result without a check.
        if (func == null)
        {
            UICamera.OnSchemeChange @event = delegate()
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // self reaches the wrapper only on this branch. A null self with flag true is passed
            // through as it is; this method does not check it.
            UICamera_OnSchemeChange_Event uicamera_OnSchemeChange_Event = new UICamera_OnSchemeChange_Event(func, self);
            UICamera.OnSchemeChange event2 = new UICamera.OnSchemeChange(uicamera_OnSchemeChange_Event.CallWithSelf);
            // event2.Method is the MethodInfo of CallWithSelf on this wrapper, not anything on the
            // Lua side. It can only be stored after the delegate exists, because it is read from
            // the delegate.
            uicamera_OnSchemeChange_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // A fresh wrapper is allocated on every call, so two calls with the same func return
            // delegates with different targets, and C# delegate equality treats them as unequal.
            // Removing a handler from an event therefore needs the exact instance this method
            // returned.
            UICamera_OnSchemeChange_Event uicamera_OnSchemeChange_Event2 = new UICamera_OnSchemeChange_Event(func);
            UICamera.OnSchemeChange event3 = new UICamera.OnSchemeChange(uicamera_OnSchemeChange_Event2.Call);
            // Mirrors the flag branch, but records the MethodInfo of Call rather than
            // CallWithSelf.
            uicamera_OnSchemeChange_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Reports whether the value at stack index pos can serve as a UICamera.OnSchemeChange. The
    /// decision rests wholly with TypeChecker.CheckDelegateType; this method only supplies the
    /// type.
    /// </summary>
    private bool Check_UICamera_OnSchemeChange(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.OnSchemeChange), L, pos);
    }

    /// <summary>
    /// Forwards o to ToLua.Push without converting or null-checking it, so how a null or a
    /// Lua-backed delegate is represented is decided there.
    /// </summary>
    private void Push_UICamera_OnSchemeChange(IntPtr L, UICamera.OnSchemeChange o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UICamera.VoidDelegate, which takes one GameObject. It uses the same three-way
    /// choice on func and flag as the other factories here.
    /// </summary>
    public UICamera.VoidDelegate UICamera_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        UICamera.VoidDelegate result;
        if (func == null)
        {
            // The fallback ignores its GameObject argument, so raising the event with any object,
            // null included, does nothing.
            UICamera.VoidDelegate @event = delegate(GameObject param0)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // The wrapper keeps both func and self here. Invoking the delegate runs CallWithSelf
            // with the GameObject argument.
            UICamera_VoidDelegate_Event uicamera_VoidDelegate_Event = new UICamera_VoidDelegate_Event(func, self);
            UICamera.VoidDelegate event2 = new UICamera.VoidDelegate(uicamera_VoidDelegate_Event.CallWithSelf);
            uicamera_VoidDelegate_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            UICamera_VoidDelegate_Event uicamera_VoidDelegate_Event2 = new UICamera_VoidDelegate_Event(func);
            UICamera.VoidDelegate event3 = new UICamera.VoidDelegate(uicamera_VoidDelegate_Event2.Call);
            // Storing Method on the wrapper is done on both non-null branches; the empty fallback
            // gets no wrapper, so there is nothing to store.
            uicamera_VoidDelegate_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Same test as the other checkers, with UICamera.VoidDelegate as the expected type; pos is
    /// passed through unchanged.
    /// </summary>
    private bool Check_UICamera_VoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.VoidDelegate), L, pos);
    }

    /// <summary>
    /// Thin pass-through to ToLua.Push for a VoidDelegate value.
    /// </summary>
    private void Push_UICamera_VoidDelegate(IntPtr L, UICamera.VoidDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UICamera.BoolDelegate, whose handlers take a GameObject and a bool. When func is
    /// given, both arguments go to whichever wrapper method was bound.
    /// </summary>
    public UICamera.BoolDelegate UICamera_BoolDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        UICamera.BoolDelegate result;
        if (func == null)
        {
            // Both parameters are discarded, so a true or false value has no effect when no Lua
            // function was supplied.
            UICamera.BoolDelegate @event = delegate(GameObject param0, bool param1)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // The flag branch builds the wrapper from two arguments and binds CallWithSelf.
            UICamera_BoolDelegate_Event uicamera_BoolDelegate_Event = new UICamera_BoolDelegate_Event(func, self);
            UICamera.BoolDelegate event2 = new UICamera.BoolDelegate(uicamera_BoolDelegate_Event.CallWithSelf);
            uicamera_BoolDelegate_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // The single-argument constructor is used here, so self is never seen by this wrapper.
            UICamera_BoolDelegate_Event uicamera_BoolDelegate_Event2 = new UICamera_BoolDelegate_Event(func);
            UICamera.BoolDelegate event3 = new UICamera.BoolDelegate(uicamera_BoolDelegate_Event2.Call);
            uicamera_BoolDelegate_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Only the typeof argument differs between these checkers. Adding a new delegate type means
    /// changing that type here and the parameter type of the matching pusher.
    /// </summary>
    private bool Check_UICamera_BoolDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.BoolDelegate), L, pos);
    }

    /// <summary>
    /// Pushes a BoolDelegate value through ToLua.Push unchanged.
    /// </summary>
    private void Push_UICamera_BoolDelegate(IntPtr L, UICamera.BoolDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UICamera.FloatDelegate (GameObject, float). It follows the same null, flag and
    /// no-flag paths as the factories above.
    /// </summary>
    public UICamera.FloatDelegate UICamera_FloatDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        UICamera.FloatDelegate result;
        if (func == null)
        {
            // No Lua function means the float argument is dropped, whatever its value, including
            // zero or NaN.
            UICamera.FloatDelegate @event = delegate(GameObject param0, float param1)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            UICamera_FloatDelegate_Event uicamera_FloatDelegate_Event = new UICamera_FloatDelegate_Event(func, self);
            UICamera.FloatDelegate event2 = new UICamera.FloatDelegate(uicamera_FloatDelegate_Event.CallWithSelf);
            // Records CallWithSelf's MethodInfo on the wrapper that carries self.
            uicamera_FloatDelegate_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            UICamera_FloatDelegate_Event uicamera_FloatDelegate_Event2 = new UICamera_FloatDelegate_Event(func);
            UICamera.FloatDelegate event3 = new UICamera.FloatDelegate(uicamera_FloatDelegate_Event2.Call);
            // Records Call's MethodInfo on the wrapper built without self.
            uicamera_FloatDelegate_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UICamera.FloatDelegate at stack index pos.
    /// </summary>
    private bool Check_UICamera_FloatDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.FloatDelegate), L, pos);
    }

    private void Push_UICamera_FloatDelegate(IntPtr L, UICamera.FloatDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UICamera.VectorDelegate, whose handlers take a GameObject and a Vector2. Vector2
    /// is a struct, so every invocation passes a copy of the vector.
    /// </summary>
    public UICamera.VectorDelegate UICamera_VectorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        UICamera.VectorDelegate result;
        if (func == null)
        {
            // The fallback receives the Vector2 by value and discards it, so the caller's vector
            // is unaffected either way.
            UICamera.VectorDelegate @event = delegate(GameObject param0, Vector2 param1)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // Uses the self-carrying wrapper when flag is true.
            UICamera_VectorDelegate_Event uicamera_VectorDelegate_Event = new UICamera_VectorDelegate_Event(func, self);
            UICamera.VectorDelegate event2 = new UICamera.VectorDelegate(uicamera_VectorDelegate_Event.CallWithSelf);
            uicamera_VectorDelegate_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // Uses the self-less wrapper when flag is false, even if self is non-null.
            UICamera_VectorDelegate_Event uicamera_VectorDelegate_Event2 = new UICamera_VectorDelegate_Event(func);
            UICamera.VectorDelegate event3 = new UICamera.VectorDelegate(uicamera_VectorDelegate_Event2.Call);
            uicamera_VectorDelegate_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UICamera.VectorDelegate; any other delegate type at pos is rejected by
    /// TypeChecker, not here.
    /// </summary>
    private bool Check_UICamera_VectorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.VectorDelegate), L, pos);
    }

    private void Push_UICamera_VectorDelegate(IntPtr L, UICamera.VectorDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UICamera.ObjectDelegate, whose handlers take two GameObjects in the order the
    /// caller passes them.
    /// </summary>
    public UICamera.ObjectDelegate UICamera_ObjectDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        UICamera.ObjectDelegate result;
        if (func == null)
        {
            // Both GameObject arguments are ignored, so null for either one is harmless on this
            // path.
            UICamera.ObjectDelegate @event = delegate(GameObject param0, GameObject param1)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // With flag true, self is stored alongside func and CallWithSelf becomes the
            // delegate's target method.
            UICamera_ObjectDelegate_Event uicamera_ObjectDelegate_Event = new UICamera_ObjectDelegate_Event(func, self);
            UICamera.ObjectDelegate event2 = new UICamera.ObjectDelegate(uicamera_ObjectDelegate_Event.CallWithSelf);
            uicamera_ObjectDelegate_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            UICamera_ObjectDelegate_Event uicamera_ObjectDelegate_Event2 = new UICamera_ObjectDelegate_Event(func);
            UICamera.ObjectDelegate event3 = new UICamera.ObjectDelegate(uicamera_ObjectDelegate_Event2.Call);
            // The Method read back here belongs to the delegate just built from Call on this same
            // wrapper.
            uicamera_ObjectDelegate_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UICamera.ObjectDelegate.
    /// </summary>
    private bool Check_UICamera_ObjectDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.ObjectDelegate), L, pos);
    }

    private void Push_UICamera_ObjectDelegate(IntPtr L, UICamera.ObjectDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UICamera.KeyCodeDelegate, whose handlers take a GameObject and a Unity KeyCode
    /// enum value.
    /// </summary>
    public UICamera.KeyCodeDelegate UICamera_KeyCodeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        UICamera.KeyCodeDelegate result;
        if (func == null)
        {
            // Any KeyCode, including values outside the named enum members, is accepted and
            // ignored by this fallback.
            UICamera.KeyCodeDelegate @event = delegate(GameObject param0, KeyCode param1)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // The flag branch passes self into the wrapper so that CallWithSelf can use it.
            UICamera_KeyCodeDelegate_Event uicamera_KeyCodeDelegate_Event = new UICamera_KeyCodeDelegate_Event(func, self);
            UICamera.KeyCodeDelegate event2 = new UICamera.KeyCodeDelegate(uicamera_KeyCodeDelegate_Event.CallWithSelf);
            uicamera_KeyCodeDelegate_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            UICamera_KeyCodeDelegate_Event uicamera_KeyCodeDelegate_Event2 = new UICamera_KeyCodeDelegate_Event(func);
            UICamera.KeyCodeDelegate event3 = new UICamera.KeyCodeDelegate(uicamera_KeyCodeDelegate_Event2.Call);
            // Binds Call and records its MethodInfo, as in the other self-less branches.
            uicamera_KeyCodeDelegate_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UICamera.KeyCodeDelegate.
    /// </summary>
    private bool Check_UICamera_KeyCodeDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.KeyCodeDelegate), L, pos);
    }

    private void Push_UICamera_KeyCodeDelegate(IntPtr L, UICamera.KeyCodeDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UICamera.MoveDelegate, the only UICamera type in this group whose handlers take
    /// a bare Vector2 with no GameObject.
    /// </summary>
    public UICamera.MoveDelegate UICamera_MoveDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        UICamera.MoveDelegate result;
        if (func == null)
        {
            // Empty handler for a single Vector2 argument, used when func is null.
            UICamera.MoveDelegate @event = delegate(Vector2 param0)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // Two-argument wrapper and CallWithSelf for the flag case.
            UICamera_MoveDelegate_Event uicamera_MoveDelegate_Event = new UICamera_MoveDelegate_Event(func, self);
            UICamera.MoveDelegate event2 = new UICamera.MoveDelegate(uicamera_MoveDelegate_Event.CallWithSelf);
            uicamera_MoveDelegate_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // One-argument wrapper and Call otherwise.
            UICamera_MoveDelegate_Event uicamera_MoveDelegate_Event2 = new UICamera_MoveDelegate_Event(func);
            UICamera.MoveDelegate event3 = new UICamera.MoveDelegate(uicamera_MoveDelegate_Event2.Call);
            uicamera_MoveDelegate_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UICamera.MoveDelegate.
    /// </summary>
    private bool Check_UICamera_MoveDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.MoveDelegate), L, pos);
    }

    private void Push_UICamera_MoveDelegate(IntPtr L, UICamera.MoveDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UICamera.GetTouchCountCallback, a parameterless delegate that returns an int.
    /// With a Lua function, the returned value is whatever the bound wrapper method produces.
    /// </summary>
    public UICamera.GetTouchCountCallback UICamera_GetTouchCountCallback(LuaFunction func, LuaTable self, bool flag)
    {
        UICamera.GetTouchCountCallback result;
        if (func == null)
        {
            // With no Lua function, the callback always reports 0 instead of being absent.
            // Example: calling the result of UICamera_GetTouchCountCallback(null, t, true) returns
            // 0, and flag and self play no part.
            UICamera.GetTouchCountCallback @event = () => 0;
            result = @event;
        }
        else if (flag)
        {
            // self is only used when flag is true, as in the other factories.
            UICamera_GetTouchCountCallback_Event uicamera_GetTouchCountCallback_Event = new UICamera_GetTouchCountCallback_Event(func, self);
            UICamera.GetTouchCountCallback event2 = new UICamera.GetTouchCountCallback(uicamera_GetTouchCountCallback_Event.CallWithSelf);
            uicamera_GetTouchCountCallback_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            UICamera_GetTouchCountCallback_Event uicamera_GetTouchCountCallback_Event2 = new UICamera_GetTouchCountCallback_Event(func);
            UICamera.GetTouchCountCallback event3 = new UICamera.GetTouchCountCallback(uicamera_GetTouchCountCallback_Event2.Call);
            // The recorded MethodInfo is for Call, whose return type must match the delegate's int
            // result for binding to succeed.
            uicamera_GetTouchCountCallback_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UICamera.GetTouchCountCallback.
    /// </summary>
    private bool Check_UICamera_GetTouchCountCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCountCallback), L, pos);
    }

    private void Push_UICamera_GetTouchCountCallback(IntPtr L, UICamera.GetTouchCountCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UICamera.GetTouchCallback, which takes an int and returns a reference value.
    /// </summary>
    public UICamera.GetTouchCallback UICamera_GetTouchCallback(LuaFunction func, LuaTable self, bool flag)
    {
        UICamera.GetTouchCallback result;
        if (func == null)
        {
            // The fallback returns null for every index, including negative or out-of-range ones,
            // so code calling the result must accept null.
            UICamera.GetTouchCallback @event = (int param0) => null;
            result = @event;
        }
        else if (flag)
        {
            // Self-carrying wrapper when flag is true.
            UICamera_GetTouchCallback_Event uicamera_GetTouchCallback_Event = new UICamera_GetTouchCallback_Event(func, self);
            UICamera.GetTouchCallback event2 = new UICamera.GetTouchCallback(uicamera_GetTouchCallback_Event.CallWithSelf);
            uicamera_GetTouchCallback_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // Self-less wrapper when flag is false.
            UICamera_GetTouchCallback_Event uicamera_GetTouchCallback_Event2 = new UICamera_GetTouchCallback_Event(func);
            UICamera.GetTouchCallback event3 = new UICamera.GetTouchCallback(uicamera_GetTouchCallback_Event2.Call);
            uicamera_GetTouchCallback_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UICamera.GetTouchCallback.
    /// </summary>
    private bool Check_UICamera_GetTouchCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCallback), L, pos);
    }

    private void Push_UICamera_GetTouchCallback(IntPtr L, UICamera.GetTouchCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIPanel.OnGeometryUpdated, a parameterless void delegate. It is built the same
    /// way as UICamera.OnSchemeChange.
    /// </summary>
    public UIPanel.OnGeometryUpdated UIPanel_OnGeometryUpdated(LuaFunction func, LuaTable self, bool flag)
    {
        UIPanel.OnGeometryUpdated result;
        if (func == null)
        {
            // Empty body, so raising this callback with no Lua function does nothing.
            UIPanel.OnGeometryUpdated @event = delegate()
            {
            };
            result = @event;
        }
        else if (flag)
        {
            UIPanel_OnGeometryUpdated_Event uipanel_OnGeometryUpdated_Event = new UIPanel_OnGeometryUpdated_Event(func, self);
            UIPanel.OnGeometryUpdated event2 = new UIPanel.OnGeometryUpdated(uipanel_OnGeometryUpdated_Event.CallWithSelf);
            // MethodInfo of the bound CallWithSelf, taken from the delegate just created.
            uipanel_OnGeometryUpdated_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            UIPanel_OnGeometryUpdated_Event uipanel_OnGeometryUpdated_Event2 = new UIPanel_OnGeometryUpdated_Event(func);
            UIPanel.OnGeometryUpdated event3 = new UIPanel.OnGeometryUpdated(uipanel_OnGeometryUpdated_Event2.Call);
            uipanel_OnGeometryUpdated_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UIPanel.OnGeometryUpdated.
    /// </summary>
    private bool Check_UIPanel_OnGeometryUpdated(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPanel.OnGeometryUpdated), L, pos);
    }

    private void Push_UIPanel_OnGeometryUpdated(IntPtr L, UIPanel.OnGeometryUpdated o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIPanel.OnClippingMoved, whose handlers take the UIPanel involved.
    /// </summary>
    public UIPanel.OnClippingMoved UIPanel_OnClippingMoved(LuaFunction func, LuaTable self, bool flag)
    {
        UIPanel.OnClippingMoved result;
        if (func == null)
        {
            // The panel argument is discarded, whether null or not.
            UIPanel.OnClippingMoved @event = delegate(UIPanel param0)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // Builds the wrapper with self and binds CallWithSelf.
            UIPanel_OnClippingMoved_Event uipanel_OnClippingMoved_Event = new UIPanel_OnClippingMoved_Event(func, self);
            UIPanel.OnClippingMoved event2 = new UIPanel.OnClippingMoved(uipanel_OnClippingMoved_Event.CallWithSelf);
            uipanel_OnClippingMoved_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // Builds the wrapper without self and binds Call.
            UIPanel_OnClippingMoved_Event uipanel_OnClippingMoved_Event2 = new UIPanel_OnClippingMoved_Event(func);
            UIPanel.OnClippingMoved event3 = new UIPanel.OnClippingMoved(uipanel_OnClippingMoved_Event2.Call);
            uipanel_OnClippingMoved_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UIPanel.OnClippingMoved.
    /// </summary>
    private bool Check_UIPanel_OnClippingMoved(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPanel.OnClippingMoved), L, pos);
    }

    private void Push_UIPanel_OnClippingMoved(IntPtr L, UIPanel.OnClippingMoved o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIPanel.OnCreateMaterial, which takes a UIWidget and a Material and returns a
    /// reference value.
    /// </summary>
    public UIPanel.OnCreateMaterial UIPanel_OnCreateMaterial(LuaFunction func, LuaTable self, bool flag)
    {
        UIPanel.OnCreateMaterial result;
        if (func == null)
        {
            // The fallback returns null for any widget and material. It does not return the
            // Material it was given, so a caller relying on a non-null result needs a real Lua
            // function.
            UIPanel.OnCreateMaterial @event = (UIWidget param0, Material param1) => null;
            result = @event;
        }
        else if (flag)
        {
            // With flag true, the wrapper holds self as well as func.
            UIPanel_OnCreateMaterial_Event uipanel_OnCreateMaterial_Event = new UIPanel_OnCreateMaterial_Event(func, self);
            UIPanel.OnCreateMaterial event2 = new UIPanel.OnCreateMaterial(uipanel_OnCreateMaterial_Event.CallWithSelf);
            uipanel_OnCreateMaterial_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            UIPanel_OnCreateMaterial_Event uipanel_OnCreateMaterial_Event2 = new UIPanel_OnCreateMaterial_Event(func);
            UIPanel.OnCreateMaterial event3 = new UIPanel.OnCreateMaterial(uipanel_OnCreateMaterial_Event2.Call);
            // Call's MethodInfo is recorded, as in the other self-less branches.
            uipanel_OnCreateMaterial_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UIPanel.OnCreateMaterial.
    /// </summary>
    private bool Check_UIPanel_OnCreateMaterial(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPanel.OnCreateMaterial), L, pos);
    }

    private void Push_UIPanel_OnCreateMaterial(IntPtr L, UIPanel.OnCreateMaterial o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIDrawCall.OnCreateDrawCall, whose handlers take a UIDrawCall, a MeshFilter and
    /// a MeshRenderer in that order.
    /// </summary>
    public UIDrawCall.OnCreateDrawCall UIDrawCall_OnCreateDrawCall(LuaFunction func, LuaTable self, bool flag)
    {
        UIDrawCall.OnCreateDrawCall result;
        if (func == null)
        {
            // All three arguments are ignored, so the draw call's components are left as they were
            // when no Lua function is given.
            UIDrawCall.OnCreateDrawCall @event = delegate(UIDrawCall param0, MeshFilter param1, MeshRenderer param2)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // The flag branch binds CallWithSelf on a wrapper that keeps self.
            UIDrawCall_OnCreateDrawCall_Event uidrawCall_OnCreateDrawCall_Event = new UIDrawCall_OnCreateDrawCall_Event(func, self);
            UIDrawCall.OnCreateDrawCall event2 = new UIDrawCall.OnCreateDrawCall(uidrawCall_OnCreateDrawCall_Event.CallWithSelf);
            uidrawCall_OnCreateDrawCall_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // The no-flag branch builds the wrapper from func alone.
            UIDrawCall_OnCreateDrawCall_Event uidrawCall_OnCreateDrawCall_Event2 = new UIDrawCall_OnCreateDrawCall_Event(func);
            UIDrawCall.OnCreateDrawCall event3 = new UIDrawCall.OnCreateDrawCall(uidrawCall_OnCreateDrawCall_Event2.Call);
            uidrawCall_OnCreateDrawCall_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UIDrawCall.OnCreateDrawCall.
    /// </summary>
    private bool Check_UIDrawCall_OnCreateDrawCall(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnCreateDrawCall), L, pos);
    }

    private void Push_UIDrawCall_OnCreateDrawCall(IntPtr L, UIDrawCall.OnCreateDrawCall o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIWidget.OnDimensionsChanged, a parameterless void delegate.
    /// </summary>
    public UIWidget.OnDimensionsChanged UIWidget_OnDimensionsChanged(LuaFunction func, LuaTable self, bool flag)
    {
        UIWidget.OnDimensionsChanged result;
        if (func == null)
        {
            // No-op delegate, so subscribing the result of a null func is harmless.
            UIWidget.OnDimensionsChanged @event = delegate()
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // Wrapper with self, used only when flag is true.
            UIWidget_OnDimensionsChanged_Event uiwidget_OnDimensionsChanged_Event = new UIWidget_OnDimensionsChanged_Event(func, self);
            UIWidget.OnDimensionsChanged event2 = new UIWidget.OnDimensionsChanged(uiwidget_OnDimensionsChanged_Event.CallWithSelf);
            uiwidget_OnDimensionsChanged_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // Wrapper without self, used when flag is false.
            UIWidget_OnDimensionsChanged_Event uiwidget_OnDimensionsChanged_Event2 = new UIWidget_OnDimensionsChanged_Event(func);
            UIWidget.OnDimensionsChanged event3 = new UIWidget.OnDimensionsChanged(uiwidget_OnDimensionsChanged_Event2.Call);
            uiwidget_OnDimensionsChanged_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UIWidget.OnDimensionsChanged.
    /// </summary>
    private bool Check_UIWidget_OnDimensionsChanged(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.OnDimensionsChanged), L, pos);
    }

    private void Push_UIWidget_OnDimensionsChanged(IntPtr L, UIWidget.OnDimensionsChanged o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIWidget.OnPostFillCallback, the widest signature here: a UIWidget, an int and
    /// three lists of Vector3, Vector2 and Color.
    /// </summary>
    public UIWidget.OnPostFillCallback UIWidget_OnPostFillCallback(LuaFunction func, LuaTable self, bool flag)
    {
        UIWidget.OnPostFillCallback result;
        if (func == null)
        {
            // The fallback does not touch any of the three lists, so their contents and counts
            // stay as the caller left them.
            UIWidget.OnPostFillCallback @event = delegate(UIWidget param0, int param1, List<Vector3> param2, List<Vector2> param3, List<Color> param4)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // With flag true, the five arguments reach CallWithSelf on a wrapper that also holds
            // self.
            UIWidget_OnPostFillCallback_Event uiwidget_OnPostFillCallback_Event = new UIWidget_OnPostFillCallback_Event(func, self);
            UIWidget.OnPostFillCallback event2 = new UIWidget.OnPostFillCallback(uiwidget_OnPostFillCallback_Event.CallWithSelf);
            uiwidget_OnPostFillCallback_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // With flag false, the five arguments reach Call on a wrapper holding only func.
            UIWidget_OnPostFillCallback_Event uiwidget_OnPostFillCallback_Event2 = new UIWidget_OnPostFillCallback_Event(func);
            UIWidget.OnPostFillCallback event3 = new UIWidget.OnPostFillCallback(uiwidget_OnPostFillCallback_Event2.Call);
            uiwidget_OnPostFillCallback_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UIWidget.OnPostFillCallback.
    /// </summary>
    private bool Check_UIWidget_OnPostFillCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.OnPostFillCallback), L, pos);
    }

    private void Push_UIWidget_OnPostFillCallback(IntPtr L, UIWidget.OnPostFillCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIDrawCall.OnRenderCallback, whose handlers take one Material.
    /// </summary>
    public UIDrawCall.OnRenderCallback UIDrawCall_OnRenderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        UIDrawCall.OnRenderCallback result;
        if (func == null)
        {
            // The Material is ignored, so nothing about it changes on this path.
            UIDrawCall.OnRenderCallback @event = delegate(Material param0)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // Self-carrying wrapper bound through CallWithSelf.
            UIDrawCall_OnRenderCallback_Event uidrawCall_OnRenderCallback_Event = new UIDrawCall_OnRenderCallback_Event(func, self);
            UIDrawCall.OnRenderCallback event2 = new UIDrawCall.OnRenderCallback(uidrawCall_OnRenderCallback_Event.CallWithSelf);
            uidrawCall_OnRenderCallback_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // Self-less wrapper bound through Call.
            UIDrawCall_OnRenderCallback_Event uidrawCall_OnRenderCallback_Event2 = new UIDrawCall_OnRenderCallback_Event(func);
            UIDrawCall.OnRenderCallback event3 = new UIDrawCall.OnRenderCallback(uidrawCall_OnRenderCallback_Event2.Call);
            uidrawCall_OnRenderCallback_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UIDrawCall.OnRenderCallback.
    /// </summary>
    private bool Check_UIDrawCall_OnRenderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnRenderCallback), L, pos);
    }

    private void Push_UIDrawCall_OnRenderCallback(IntPtr L, UIDrawCall.OnRenderCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIWidget.HitCheck, which takes a Vector3 and returns a bool.
    /// </summary>
    public UIWidget.HitCheck UIWidget_HitCheck(LuaFunction func, LuaTable self, bool flag)
    {
        UIWidget.HitCheck result;
        if (func == null)
        {
            // The fallback answers false for every point, so a null func makes the check fail
            // everywhere rather than pass.
            UIWidget.HitCheck @event = (Vector3 param0) => false;
            result = @event;
        }
        else if (flag)
        {
            // With flag true, the bool result comes from CallWithSelf on a wrapper holding self.
            UIWidget_HitCheck_Event uiwidget_HitCheck_Event = new UIWidget_HitCheck_Event(func, self);
            UIWidget.HitCheck event2 = new UIWidget.HitCheck(uiwidget_HitCheck_Event.CallWithSelf);
            uiwidget_HitCheck_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // With flag false, the bool result comes from Call.
            UIWidget_HitCheck_Event uiwidget_HitCheck_Event2 = new UIWidget_HitCheck_Event(func);
            UIWidget.HitCheck event3 = new UIWidget.HitCheck(uiwidget_HitCheck_Event2.Call);
            uiwidget_HitCheck_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UIWidget.HitCheck.
    /// </summary>
    private bool Check_UIWidget_HitCheck(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.HitCheck), L, pos);
    }

    private void Push_UIWidget_HitCheck(IntPtr L, UIWidget.HitCheck o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIPopupList.LegacyEvent, whose handlers take one string.
    /// </summary>
    public UIPopupList.LegacyEvent UIPopupList_LegacyEvent(LuaFunction func, LuaTable self, bool flag)
    {
        UIPopupList.LegacyEvent result;
        if (func == null)
        {
            // The string argument, null or empty included, is discarded.
            UIPopupList.LegacyEvent @event = delegate(string param0)
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // The wrapper keeps self when flag is true.
            UIPopupList_LegacyEvent_Event uipopupList_LegacyEvent_Event = new UIPopupList_LegacyEvent_Event(func, self);
            UIPopupList.LegacyEvent event2 = new UIPopupList.LegacyEvent(uipopupList_LegacyEvent_Event.CallWithSelf);
            uipopupList_LegacyEvent_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // The wrapper is built from func alone otherwise.
            UIPopupList_LegacyEvent_Event uipopupList_LegacyEvent_Event2 = new UIPopupList_LegacyEvent_Event(func);
            UIPopupList.LegacyEvent event3 = new UIPopupList.LegacyEvent(uipopupList_LegacyEvent_Event2.Call);
            uipopupList_LegacyEvent_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UIPopupList.LegacyEvent.
    /// </summary>
    private bool Check_UIPopupList_LegacyEvent(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPopupList.LegacyEvent), L, pos);
    }

    private void Push_UIPopupList_LegacyEvent(IntPtr L, UIPopupList.LegacyEvent o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UILabel.ModifierFunc, which takes a string and returns a reference value.
    /// </summary>
    public UILabel.ModifierFunc UILabel_ModifierFunc(LuaFunction func, LuaTable self, bool flag)
    {
        UILabel.ModifierFunc result;
        if (func == null)
        {
            // The fallback returns null for every input string. It does not echo the input, so
            // text run through it comes back as null.
            UILabel.ModifierFunc @event = (string param0) => null;
            result = @event;
        }
        else if (flag)
        {
            // Binds CallWithSelf, so the returned value is produced by the wrapper that holds
            // self.
            UILabel_ModifierFunc_Event uilabel_ModifierFunc_Event = new UILabel_ModifierFunc_Event(func, self);
            UILabel.ModifierFunc event2 = new UILabel.ModifierFunc(uilabel_ModifierFunc_Event.CallWithSelf);
            uilabel_ModifierFunc_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // Binds Call, so the returned value is produced by the wrapper without self.
            UILabel_ModifierFunc_Event uilabel_ModifierFunc_Event2 = new UILabel_ModifierFunc_Event(func);
            UILabel.ModifierFunc event3 = new UILabel.ModifierFunc(uilabel_ModifierFunc_Event2.Call);
            uilabel_ModifierFunc_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UILabel.ModifierFunc.
    /// </summary>
    private bool Check_UILabel_ModifierFunc(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UILabel.ModifierFunc), L, pos);
    }

    private void Push_UILabel_ModifierFunc(IntPtr L, UILabel.ModifierFunc o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIProgressBar.OnDragFinished, a parameterless void delegate and the last of the
    /// factories that share this shape.
    /// </summary>
    public UIProgressBar.OnDragFinished UIProgressBar_OnDragFinished(LuaFunction func, LuaTable self, bool flag)
    {
        UIProgressBar.OnDragFinished result;
        if (func == null)
        {
            // Empty delegate used when no Lua function is given.
            UIProgressBar.OnDragFinished @event = delegate()
            {
            };
            result = @event;
        }
        else if (flag)
        {
            // self is stored on the wrapper only for flag true.
            UIProgressBar_OnDragFinished_Event uiprogressBar_OnDragFinished_Event = new UIProgressBar_OnDragFinished_Event(func, self);
            UIProgressBar.OnDragFinished event2 = new UIProgressBar.OnDragFinished(uiprogressBar_OnDragFinished_Event.CallWithSelf);
            uiprogressBar_OnDragFinished_Event.method = event2.Method;
            result = event2;
        }
        else
        {
            // self is not passed for flag false.
            UIProgressBar_OnDragFinished_Event uiprogressBar_OnDragFinished_Event2 = new UIProgressBar_OnDragFinished_Event(func);
            UIProgressBar.OnDragFinished event3 = new UIProgressBar.OnDragFinished(uiprogressBar_OnDragFinished_Event2.Call);
            uiprogressBar_OnDragFinished_Event2.method = event3.Method;
            result = event3;
        }
        return result;
    }

    /// <summary>
    /// Type test for UIProgressBar.OnDragFinished.
    /// </summary>
    private bool Check_UIProgressBar_OnDragFinished(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIProgressBar.OnDragFinished), L, pos);
    }

    /// <summary>
    /// Last pusher; like the others, it passes the delegate straight to ToLua.Push.
    /// </summary>
    private void Push_UIProgressBar_OnDragFinished(IntPtr L, UIProgressBar.OnDragFinished o)
    {
        ToLua.Push(L, o);
    }
}
