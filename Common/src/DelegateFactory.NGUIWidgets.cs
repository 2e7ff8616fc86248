/*
 * Wraps Lua functions as typed C# delegates for a set of UI widget callbacks, framework message
 * and schedule handlers, and a few System generic delegates. Each delegate type gets the same
 * three members. A public factory returns a no-op stub, a wrapper bound through Call, or a wrapper
 * bound through CallWithSelf. A Check method asks TypeChecker whether a Lua stack slot holds that
 * exact delegate type. A Push method hands a delegate to ToLua.Push. The factories keep no shared
 * state: each call with a non-null func builds a fresh instance of the matching nested _Event
 * class, and the flag argument alone decides whether self reaches it.
 */
using UnityEngine;
using System;
using LuaInterface;

public partial class DelegateFactory
{

    /// <summary>
    /// The branches are tested in order: func first, then flag. A null func therefore wins even
    /// when flag is true, and a self table passed without a function never produces a wrapper.
    /// </summary>
    public UIProgressBar.OnDraging UIProgressBar_OnDraging(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no Lua function, a do-nothing delegate is returned so the result is never null
            // and callers can invoke it without a check. No wrapper is built and no MethodInfo is
            // recorded on this path.
            UIProgressBar.OnDraging a1 = delegate()
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            // When flag is false, self is ignored and the wrapper is built from func alone. For
            // example, the arguments (f, t, false) give a delegate on Call, and t is dropped.
            DelegateFactory.UIProgressBar_OnDraging_Event ret = new DelegateFactory.UIProgressBar_OnDraging_Event(func);
            UIProgressBar.OnDraging a1 = ret.Call;
            // Stores the MethodInfo of the delegate just bound, here the wrapper's own Call, back
            // on the wrapper. The wrapper then carries which of its two entry points this delegate
            // targets.
            ret.method = a1.Method;
            return a1;
        }
        // Reached only with a non-null func and flag set to true. self is handed to the wrapper
        // exactly as given, and no null check is made here.
        DelegateFactory.UIProgressBar_OnDraging_Event retSelf = new DelegateFactory.UIProgressBar_OnDraging_Event(func, self);
        UIProgressBar.OnDraging a2 = retSelf.CallWithSelf;
        // Records CallWithSelf rather than Call, so the stored method always matches the entry
        // point the returned delegate actually uses.
        retSelf.method = a2.Method;
        return a2;
    }

    /// <summary>
    /// Returns the result of TypeChecker.CheckDelegateType for the exact type
    /// UIProgressBar.OnDraging at index pos of Lua state L. Nothing is read, converted or popped in
    /// this method.
    /// </summary>
    bool Check_UIProgressBar_OnDraging(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIProgressBar.OnDraging), L, pos);
    }

    /// <summary>
    /// Sends o to ToLua.Push for the stack of L. This return direction involves no wrapper, flag or
    /// self handling.
    /// </summary>
    void Push_UIProgressBar_OnDraging(IntPtr L, UIProgressBar.OnDraging o)
    {
        ToLua.Push(L, o);
    }


    public UIGrid.OnReposition UIGrid_OnReposition(LuaFunction func, LuaTable self, bool flag)
    {
        // Same three-way choice as the other factories: null func gives a stub, a false flag gives
        // Call, otherwise CallWithSelf.
        if (func == null)
        {
            UIGrid.OnReposition a1 = delegate()
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UIGrid_OnReposition_Event ret = new DelegateFactory.UIGrid_OnReposition_Event(func);
            // Binding the method group ret.Call makes a delegate whose target is this wrapper
            // instance. The wrapper, and the func it holds, therefore stay reachable as long as
            // the returned delegate is held.
            UIGrid.OnReposition a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UIGrid_OnReposition_Event retSelf = new DelegateFactory.UIGrid_OnReposition_Event(func, self);
        UIGrid.OnReposition a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    /// <summary>
    /// The typeof argument must name the same delegate type the matching factory returns, or the
    /// check and the factory would disagree about what this slot may hold.
    /// </summary>
    bool Check_UIGrid_OnReposition(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIGrid.OnReposition), L, pos);
    }

    void Push_UIGrid_OnReposition(IntPtr L, UIGrid.OnReposition o)
    {
        ToLua.Push(L, o);
    }


    public Comparison<Transform> System_Comparison_UnityEngine_Transform(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub returns default(int), which is 0, for every pair, so a sort using it treats
            // all Transforms as equal. List<Transform>.Sort is not a stable sort, so its result
            // then keeps no guaranteed order.
            Comparison<Transform> a1 = delegate(Transform param0, Transform param1)
            {
                return default(int);
            }
            ;
            return a1;
        }
        else if (flag == false) {
            // The wrapper is the same kind of object as for the parameterless callbacks. Only the
            // bound Call signature differs, taking two Transforms and returning an int.
            DelegateFactory.System_Comparison_UnityEngine_Transform_Event ret = new DelegateFactory.System_Comparison_UnityEngine_Transform_Event(func);
            Comparison<Transform> a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.System_Comparison_UnityEngine_Transform_Event retSelf = new DelegateFactory.System_Comparison_UnityEngine_Transform_Event(func, self);
        Comparison<Transform> a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_System_Comparison_UnityEngine_Transform(IntPtr L, int pos)
    {
        // Checks against the closed generic System.Comparison<UnityEngine.Transform>. A Comparison
        // over any other element type is a distinct type, not this one.
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Transform>), L, pos);
    }

    void Push_System_Comparison_UnityEngine_Transform(IntPtr L, System.Comparison<UnityEngine.Transform> o)
    {
        ToLua.Push(L, o);
    }


    public UITable.OnReposition UITable_OnReposition(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub takes no arguments and does nothing, matching UITable.OnReposition's empty
            // parameter list.
            UITable.OnReposition a1 = delegate()
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UITable_OnReposition_Event ret = new DelegateFactory.UITable_OnReposition_Event(func);
            UITable.OnReposition a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UITable_OnReposition_Event retSelf = new DelegateFactory.UITable_OnReposition_Event(func, self);
        // The self-bound path builds a second constructor form of the same wrapper class, taking
        // both func and self.
        UITable.OnReposition a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UITable_OnReposition(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UITable.OnReposition), L, pos);
    }

    void Push_UITable_OnReposition(IntPtr L, UITable.OnReposition o)
    {
        ToLua.Push(L, o);
    }


    public UIScrollView.OnDragNotification UIScrollView_OnDragNotification(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub for the drag notification takes no arguments and returns nothing, so
            // invoking it has no effect.
            UIScrollView.OnDragNotification a1 = delegate()
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            // Each call builds a new wrapper. Two calls with the same func give two distinct
            // delegates, which are not equal under delegate equality because their targets differ.
            DelegateFactory.UIScrollView_OnDragNotification_Event ret = new DelegateFactory.UIScrollView_OnDragNotification_Event(func);
            UIScrollView.OnDragNotification a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UIScrollView_OnDragNotification_Event retSelf = new DelegateFactory.UIScrollView_OnDragNotification_Event(func, self);
        UIScrollView.OnDragNotification a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UIScrollView_OnDragNotification(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIScrollView.OnDragNotification), L, pos);
    }

    void Push_UIScrollView_OnDragNotification(IntPtr L, UIScrollView.OnDragNotification o)
    {
        ToLua.Push(L, o);
    }


    public UIToggle.Validate UIToggle_Validate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores the bool it receives and returns default(bool), which is false, for
            // every call. With no Lua function, the validation therefore always answers false.
            UIToggle.Validate a1 = delegate(bool param0)
            {
                return default(bool);
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UIToggle_Validate_Event ret = new DelegateFactory.UIToggle_Validate_Event(func);
            // Call here must match UIToggle.Validate's shape, taking one bool and returning a
            // bool, for the method group conversion to compile.
            UIToggle.Validate a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UIToggle_Validate_Event retSelf = new DelegateFactory.UIToggle_Validate_Event(func, self);
        UIToggle.Validate a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UIToggle_Validate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIToggle.Validate), L, pos);
    }

    void Push_UIToggle_Validate(IntPtr L, UIToggle.Validate o)
    {
        ToLua.Push(L, o);
    }


    public UIEventListener.VoidDelegate UIEventListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub accepts the GameObject argument and ignores it.
            UIEventListener.VoidDelegate a1 = delegate(UnityEngine.GameObject param0)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            // The wrapper class is specific to this delegate type. Another wrapper's Call cannot
            // be bound here, because its signature differs.
            DelegateFactory.UIEventListener_VoidDelegate_Event ret = new DelegateFactory.UIEventListener_VoidDelegate_Event(func);
            UIEventListener.VoidDelegate a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UIEventListener_VoidDelegate_Event retSelf = new DelegateFactory.UIEventListener_VoidDelegate_Event(func, self);
        UIEventListener.VoidDelegate a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UIEventListener_VoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VoidDelegate), L, pos);
    }

    void Push_UIEventListener_VoidDelegate(IntPtr L, UIEventListener.VoidDelegate o)
    {
        ToLua.Push(L, o);
    }


    public UIEventListener.BoolDelegate UIEventListener_BoolDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub takes a GameObject and a bool and does nothing with either.
            UIEventListener.BoolDelegate a1 = delegate(UnityEngine.GameObject param0, bool param1)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UIEventListener_BoolDelegate_Event ret = new DelegateFactory.UIEventListener_BoolDelegate_Event(func);
            UIEventListener.BoolDelegate a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UIEventListener_BoolDelegate_Event retSelf = new DelegateFactory.UIEventListener_BoolDelegate_Event(func, self);
        UIEventListener.BoolDelegate a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    /// <summary>
    /// One Check method exists per delegate type. A slot holding a VoidDelegate is a different type
    /// from BoolDelegate, even though both come from UIEventListener.
    /// </summary>
    bool Check_UIEventListener_BoolDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.BoolDelegate), L, pos);
    }

    void Push_UIEventListener_BoolDelegate(IntPtr L, UIEventListener.BoolDelegate o)
    {
        ToLua.Push(L, o);
    }


    public UIEventListener.FloatDelegate UIEventListener_FloatDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub takes a GameObject and a float and discards both.
            UIEventListener.FloatDelegate a1 = delegate(UnityEngine.GameObject param0, float param1)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UIEventListener_FloatDelegate_Event ret = new DelegateFactory.UIEventListener_FloatDelegate_Event(func);
            UIEventListener.FloatDelegate a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UIEventListener_FloatDelegate_Event retSelf = new DelegateFactory.UIEventListener_FloatDelegate_Event(func, self);
        UIEventListener.FloatDelegate a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UIEventListener_FloatDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.FloatDelegate), L, pos);
    }

    void Push_UIEventListener_FloatDelegate(IntPtr L, UIEventListener.FloatDelegate o)
    {
        ToLua.Push(L, o);
    }


    public UIEventListener.VectorDelegate UIEventListener_VectorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The Vector2 argument is a struct passed by value, so the stub, which ignores it,
            // cannot affect the caller's copy.
            UIEventListener.VectorDelegate a1 = delegate(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UIEventListener_VectorDelegate_Event ret = new DelegateFactory.UIEventListener_VectorDelegate_Event(func);
            UIEventListener.VectorDelegate a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UIEventListener_VectorDelegate_Event retSelf = new DelegateFactory.UIEventListener_VectorDelegate_Event(func, self);
        // As in every factory, only a non-null func with flag true reaches this line.
        UIEventListener.VectorDelegate a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UIEventListener_VectorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VectorDelegate), L, pos);
    }

    void Push_UIEventListener_VectorDelegate(IntPtr L, UIEventListener.VectorDelegate o)
    {
        ToLua.Push(L, o);
    }


    public UIEventListener.ObjectDelegate UIEventListener_ObjectDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub takes two GameObjects and ignores both.
            UIEventListener.ObjectDelegate a1 = delegate(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UIEventListener_ObjectDelegate_Event ret = new DelegateFactory.UIEventListener_ObjectDelegate_Event(func);
            UIEventListener.ObjectDelegate a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UIEventListener_ObjectDelegate_Event retSelf = new DelegateFactory.UIEventListener_ObjectDelegate_Event(func, self);
        UIEventListener.ObjectDelegate a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UIEventListener_ObjectDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.ObjectDelegate), L, pos);
    }

    void Push_UIEventListener_ObjectDelegate(IntPtr L, UIEventListener.ObjectDelegate o)
    {
        ToLua.Push(L, o);
    }


    public UIEventListener.KeyCodeDelegate UIEventListener_KeyCodeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores both the GameObject and the KeyCode enum value it is given.
            UIEventListener.KeyCodeDelegate a1 = delegate(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UIEventListener_KeyCodeDelegate_Event ret = new DelegateFactory.UIEventListener_KeyCodeDelegate_Event(func);
            UIEventListener.KeyCodeDelegate a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UIEventListener_KeyCodeDelegate_Event retSelf = new DelegateFactory.UIEventListener_KeyCodeDelegate_Event(func, self);
        UIEventListener.KeyCodeDelegate a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UIEventListener_KeyCodeDelegate(IntPtr L, int pos)
    {
        // A KeyCodeDelegate and an ObjectDelegate have different parameter types, so each has its
        // own typeof check.
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.KeyCodeDelegate), L, pos);
    }

    void Push_UIEventListener_KeyCodeDelegate(IntPtr L, UIEventListener.KeyCodeDelegate o)
    {
        ToLua.Push(L, o);
    }


    public UIInput.OnValidate UIInput_OnValidate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub returns default(char), the '\0' character, for every (string, int, char)
            // input. It never echoes back the char it was given.
            UIInput.OnValidate a1 = delegate(string param0, int param1, char param2)
            {
                return default(char);
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UIInput_OnValidate_Event ret = new DelegateFactory.UIInput_OnValidate_Event(func);
            UIInput.OnValidate a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UIInput_OnValidate_Event retSelf = new DelegateFactory.UIInput_OnValidate_Event(func, self);
        // The self-bound delegate has the same (string, int, char) to char signature, and only its
        // target method differs from the plain path.
        UIInput.OnValidate a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UIInput_OnValidate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIInput.OnValidate), L, pos);
    }

    void Push_UIInput_OnValidate(IntPtr L, UIInput.OnValidate o)
    {
        ToLua.Push(L, o);
    }


    public SpringPanel.OnFinished SpringPanel_OnFinished(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The finish callback stub takes no arguments and has no effect.
            SpringPanel.OnFinished a1 = delegate()
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            // Returned without touching self, so a self table passed with flag false is not kept
            // by this wrapper.
            DelegateFactory.SpringPanel_OnFinished_Event ret = new DelegateFactory.SpringPanel_OnFinished_Event(func);
            SpringPanel.OnFinished a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.SpringPanel_OnFinished_Event retSelf = new DelegateFactory.SpringPanel_OnFinished_Event(func, self);
        SpringPanel.OnFinished a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_SpringPanel_OnFinished(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SpringPanel.OnFinished), L, pos);
    }

    void Push_SpringPanel_OnFinished(IntPtr L, SpringPanel.OnFinished o)
    {
        ToLua.Push(L, o);
    }


    public UICenterOnChild.OnCenterCallback UICenterOnChild_OnCenterCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub takes a GameObject and does nothing.
            UICenterOnChild.OnCenterCallback a1 = delegate(UnityEngine.GameObject param0)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UICenterOnChild_OnCenterCallback_Event ret = new DelegateFactory.UICenterOnChild_OnCenterCallback_Event(func);
            UICenterOnChild.OnCenterCallback a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UICenterOnChild_OnCenterCallback_Event retSelf = new DelegateFactory.UICenterOnChild_OnCenterCallback_Event(func, self);
        UICenterOnChild.OnCenterCallback a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UICenterOnChild_OnCenterCallback(IntPtr L, int pos)
    {
        // Checks for UICenterOnChild.OnCenterCallback only. The same-named callback under
        // UICenterOnChildByCustom is a separate type with its own check.
        return TypeChecker.CheckDelegateType(typeof(UICenterOnChild.OnCenterCallback), L, pos);
    }

    void Push_UICenterOnChild_OnCenterCallback(IntPtr L, UICenterOnChild.OnCenterCallback o)
    {
        ToLua.Push(L, o);
    }


    public EventDelegate.Callback EventDelegate_Callback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub for EventDelegate.Callback takes no arguments and returns nothing.
            EventDelegate.Callback a1 = delegate()
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.EventDelegate_Callback_Event ret = new DelegateFactory.EventDelegate_Callback_Event(func);
            EventDelegate.Callback a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.EventDelegate_Callback_Event retSelf = new DelegateFactory.EventDelegate_Callback_Event(func, self);
        // Stores the MethodInfo of CallWithSelf, keeping the recorded method in step with the
        // delegate returned.
        EventDelegate.Callback a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_EventDelegate_Callback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos);
    }

    void Push_EventDelegate_Callback(IntPtr L, EventDelegate.Callback o)
    {
        ToLua.Push(L, o);
    }


    public UICenterOnChildByCustom.OnCenterCallback UICenterOnChildByCustom_OnCenterCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // This delegate has the same GameObject signature as UICenterOnChild's callback, but
            // it is a distinct delegate type. Delegates of different types are not assignable to
            // each other, so a separate factory, check and push are needed.
            UICenterOnChildByCustom.OnCenterCallback a1 = delegate(UnityEngine.GameObject param0)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.UICenterOnChildByCustom_OnCenterCallback_Event ret = new DelegateFactory.UICenterOnChildByCustom_OnCenterCallback_Event(func);
            UICenterOnChildByCustom.OnCenterCallback a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.UICenterOnChildByCustom_OnCenterCallback_Event retSelf = new DelegateFactory.UICenterOnChildByCustom_OnCenterCallback_Event(func, self);
        UICenterOnChildByCustom.OnCenterCallback a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_UICenterOnChildByCustom_OnCenterCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICenterOnChildByCustom.OnCenterCallback), L, pos);
    }

    void Push_UICenterOnChildByCustom_OnCenterCallback(IntPtr L, UICenterOnChildByCustom.OnCenterCallback o)
    {
        // Takes the custom callback type, so a UICenterOnChild callback cannot be passed here
        // without conversion.
        ToLua.Push(L, o);
    }


    /// <summary>
    /// Builds a TalveNia.Framework.MessageHandle with one Message argument. A null func gives a
    /// handler that drops the message.
    /// </summary>
    public TalveNia.Framework.MessageHandle TalveNia_Framework_MessageHandle(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            TalveNia.Framework.MessageHandle a1 = delegate(TalveNia.Framework.Message param0)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            // The wrapper built here receives only func. self is dropped when flag is false.
            DelegateFactory.TalveNia_Framework_MessageHandle_Event ret = new DelegateFactory.TalveNia_Framework_MessageHandle_Event(func);
            TalveNia.Framework.MessageHandle a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.TalveNia_Framework_MessageHandle_Event retSelf = new DelegateFactory.TalveNia_Framework_MessageHandle_Event(func, self);
        TalveNia.Framework.MessageHandle a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_TalveNia_Framework_MessageHandle(IntPtr L, int pos)
    {
        // The check names the fully qualified framework type, so a delegate with the same
        // signature but a different type does not satisfy it.
        return TypeChecker.CheckDelegateType(typeof(TalveNia.Framework.MessageHandle), L, pos);
    }

    void Push_TalveNia_Framework_MessageHandle(IntPtr L, TalveNia.Framework.MessageHandle o)
    {
        ToLua.Push(L, o);
    }


    public Predicate<TalveNia.Framework.ScheduleBase> System_Predicate_TalveNia_Framework_ScheduleBase(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub returns false for every ScheduleBase. A search or removal driven by it,
            // such as List<T>.RemoveAll, therefore matches nothing.
            Predicate<TalveNia.Framework.ScheduleBase> a1 = delegate(TalveNia.Framework.ScheduleBase param0)
            {
                return default(bool);
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.System_Predicate_TalveNia_Framework_ScheduleBase_Event ret = new DelegateFactory.System_Predicate_TalveNia_Framework_ScheduleBase_Event(func);
            Predicate<TalveNia.Framework.ScheduleBase> a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.System_Predicate_TalveNia_Framework_ScheduleBase_Event retSelf = new DelegateFactory.System_Predicate_TalveNia_Framework_ScheduleBase_Event(func, self);
        Predicate<TalveNia.Framework.ScheduleBase> a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_System_Predicate_TalveNia_Framework_ScheduleBase(IntPtr L, int pos)
    {
        // The check is against Predicate<TalveNia.Framework.ScheduleBase>, so Predicate over a
        // subclass of ScheduleBase is a different closed type.
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<TalveNia.Framework.ScheduleBase>), L, pos);
    }

    void Push_System_Predicate_TalveNia_Framework_ScheduleBase(IntPtr L, System.Predicate<TalveNia.Framework.ScheduleBase> o)
    {
        ToLua.Push(L, o);
    }


    public Action<float> System_Action_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub takes a float and discards it, so invoking it with any value, such as 0.5f,
            // has no effect.
            Action<float> a1 = delegate(float param0)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.System_Action_float_Event ret = new DelegateFactory.System_Action_float_Event(func);
            Action<float> a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        DelegateFactory.System_Action_float_Event retSelf = new DelegateFactory.System_Action_float_Event(func, self);
        // The generic System Action is wrapped exactly like the widget delegates. Only its single
        // float parameter shapes the CallWithSelf signature.
        Action<float> a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_System_Action_float(IntPtr L, int pos)
    {
        // System.Action<float> and Action<float> name the same type, so this check matches what
        // System_Action_float returns.
        return TypeChecker.CheckDelegateType(typeof(System.Action<float>), L, pos);
    }

    void Push_System_Action_float(IntPtr L, System.Action<float> o)
    {
        ToLua.Push(L, o);
    }


    public Action<TalveNia.Framework.AudioPlayer> System_Action_TalveNia_Framework_AudioPlayer(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub takes an AudioPlayer and ignores it, including a null one.
            Action<TalveNia.Framework.AudioPlayer> a1 = delegate(TalveNia.Framework.AudioPlayer param0)
            {
            }
            ;
            return a1;
        }
        else if (flag == false) {
            DelegateFactory.System_Action_TalveNia_Framework_AudioPlayer_Event ret = new DelegateFactory.System_Action_TalveNia_Framework_AudioPlayer_Event(func);
            Action<TalveNia.Framework.AudioPlayer> a1 = ret.Call;
            ret.method = a1.Method;
            return a1;
        }
        // Last factory branch, reached with a non-null func and flag true. self goes to the
        // wrapper unchanged.
        DelegateFactory.System_Action_TalveNia_Framework_AudioPlayer_Event retSelf = new DelegateFactory.System_Action_TalveNia_Framework_AudioPlayer_Event(func, self);
        Action<TalveNia.Framework.AudioPlayer> a2 = retSelf.CallWithSelf;
        retSelf.method = a2.Method;
        return a2;
    }

    bool Check_System_Action_TalveNia_Framework_AudioPlayer(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<TalveNia.Framework.AudioPlayer>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;TalveNia.Framework.AudioPlayer&gt; to the stack of L through
    /// ToLua.Push, matching Check_System_Action_TalveNia_Framework_AudioPlayer on the way back in.
    /// </summary>
    void Push_System_Action_TalveNia_Framework_AudioPlayer(IntPtr L, System.Action<TalveNia.Framework.AudioPlayer> o)
    {
        ToLua.Push(L, o);
    }
}
