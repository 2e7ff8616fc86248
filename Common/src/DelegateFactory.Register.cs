/*
 * Records, for each supported delegate type, how to build that delegate from a Lua function.
 * Register fills dict with a DelegateCreate per type, and for most types it also sets
 * StackTraits<T>.Push and TypeTraits<T>.Check to methods of the one shared factory instance. Each
 * builder wraps the Lua function, plus a self table when flag is set, in a LuaDelegate subclass
 * and returns a delegate bound to that wrapper's Call or CallWithSelf. Register must run before
 * anything looks a type up in dict, and its last step installs DelegateFactoryHook.Create.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// What the other pieces of DelegateFactory lean on: the factory table, its registration, and the
/// wrapper classes whose Call/CallWithSelf run the Lua function with the delegate's arguments (self
/// first for CallWithSelf) and hand back its result.
/// </summary>
public partial class DelegateFactory
{
    /// <summary>
    /// In the builders shown, flag decides the binding: true stores self in the wrapper and binds
    /// CallWithSelf, while false binds Call and leaves self out. The builder returns the delegate
    /// typed as Delegate, so the caller casts it to the type it asked for.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

    /// <summary>
    /// Keyed by the exact delegate Type, so a type with no entry has no builder here. Register
    /// empties the table and refills it in full.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();

    /// <summary>
    /// Static so that one instance supplies every method group handed to dict, StackTraits and
    /// TypeTraits. It is created during the class's static initialization, before Register can run.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    /// <summary>
    /// Fills the table for every delegate type with a factory, and hands the runtime the way in.
    /// </summary>
    public static void Register()
    {
        // Clearing first lets Register run more than once: Dictionary.Add throws ArgumentException
        // for a key already present, so a second call without this would fail at the first type.
        dict.Clear();
        // Each type gets up to three settings in this order: its builder in dict, then its Push
        // hook, then its Check hook, all taken from factory. The blocks that follow repeat this
        // pattern type by type.
        dict.Add(typeof(System.Action), factory.System_Action);
        StackTraits<System.Action>.Push = factory.Push_System_Action;
        TypeTraits<System.Action>.Check = factory.Check_System_Action;
        dict.Add(typeof(UnityEngine.Events.UnityAction), factory.UnityEngine_Events_UnityAction);
        StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        TypeTraits<UnityEngine.Events.UnityAction>.Check = factory.Check_UnityEngine_Events_UnityAction;
        // Generic delegates are keyed by their closed form, so Predicate<int>, Action<int> and
        // Comparison<int> are separate entries with separate builders, even though all take an
        // int.
        dict.Add(typeof(System.Predicate<int>), factory.System_Predicate_int);
        StackTraits<System.Predicate<int>>.Push = factory.Push_System_Predicate_int;
        TypeTraits<System.Predicate<int>>.Check = factory.Check_System_Predicate_int;
        dict.Add(typeof(System.Action<int>), factory.System_Action_int);
        StackTraits<System.Action<int>>.Push = factory.Push_System_Action_int;
        TypeTraits<System.Action<int>>.Check = factory.Check_System_Action_int;
        dict.Add(typeof(System.Comparison<int>), factory.System_Comparison_int);
        StackTraits<System.Comparison<int>>.Push = factory.Push_System_Comparison_int;
        TypeTraits<System.Comparison<int>>.Check = factory.Check_System_Comparison_int;
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), factory.UnityEngine_Camera_CameraCallback);
        StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        TypeTraits<UnityEngine.Camera.CameraCallback>.Check = factory.Check_UnityEngine_Camera_CameraCallback;
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), factory.UnityEngine_Application_LowMemoryCallback);
        StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        TypeTraits<UnityEngine.Application.LowMemoryCallback>.Check = factory.Check_UnityEngine_Application_LowMemoryCallback;
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Check = factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback;
        dict.Add(typeof(UnityEngine.Application.LogCallback), factory.UnityEngine_Application_LogCallback);
        StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        TypeTraits<UnityEngine.Application.LogCallback>.Check = factory.Check_UnityEngine_Application_LogCallback;
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), factory.UnityEngine_AudioClip_PCMReaderCallback);
        StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Check = factory.Check_UnityEngine_AudioClip_PCMReaderCallback;
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Check = factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback;
        dict.Add(typeof(UICamera.GetKeyStateFunc), factory.UICamera_GetKeyStateFunc);
        StackTraits<UICamera.GetKeyStateFunc>.Push = factory.Push_UICamera_GetKeyStateFunc;
        TypeTraits<UICamera.GetKeyStateFunc>.Check = factory.Check_UICamera_GetKeyStateFunc;
        dict.Add(typeof(UICamera.GetAxisFunc), factory.UICamera_GetAxisFunc);
        StackTraits<UICamera.GetAxisFunc>.Push = factory.Push_UICamera_GetAxisFunc;
        TypeTraits<UICamera.GetAxisFunc>.Check = factory.Check_UICamera_GetAxisFunc;
        dict.Add(typeof(UICamera.GetAnyKeyFunc), factory.UICamera_GetAnyKeyFunc);
        StackTraits<UICamera.GetAnyKeyFunc>.Push = factory.Push_UICamera_GetAnyKeyFunc;
        TypeTraits<UICamera.GetAnyKeyFunc>.Check = factory.Check_UICamera_GetAnyKeyFunc;
        dict.Add(typeof(UICamera.GetMouseDelegate), factory.UICamera_GetMouseDelegate);
        StackTraits<UICamera.GetMouseDelegate>.Push = factory.Push_UICamera_GetMouseDelegate;
        TypeTraits<UICamera.GetMouseDelegate>.Check = factory.Check_UICamera_GetMouseDelegate;
        dict.Add(typeof(UICamera.GetTouchDelegate), factory.UICamera_GetTouchDelegate);
        StackTraits<UICamera.GetTouchDelegate>.Push = factory.Push_UICamera_GetTouchDelegate;
        TypeTraits<UICamera.GetTouchDelegate>.Check = factory.Check_UICamera_GetTouchDelegate;
        dict.Add(typeof(UICamera.RemoveTouchDelegate), factory.UICamera_RemoveTouchDelegate);
        StackTraits<UICamera.RemoveTouchDelegate>.Push = factory.Push_UICamera_RemoveTouchDelegate;
        TypeTraits<UICamera.RemoveTouchDelegate>.Check = factory.Check_UICamera_RemoveTouchDelegate;
        dict.Add(typeof(UICamera.OnScreenResize), factory.UICamera_OnScreenResize);
        StackTraits<UICamera.OnScreenResize>.Push = factory.Push_UICamera_OnScreenResize;
        TypeTraits<UICamera.OnScreenResize>.Check = factory.Check_UICamera_OnScreenResize;
        dict.Add(typeof(UICamera.OnCustomInput), factory.UICamera_OnCustomInput);
        StackTraits<UICamera.OnCustomInput>.Push = factory.Push_UICamera_OnCustomInput;
        TypeTraits<UICamera.OnCustomInput>.Check = factory.Check_UICamera_OnCustomInput;
        dict.Add(typeof(UICamera.OnSchemeChange), factory.UICamera_OnSchemeChange);
        StackTraits<UICamera.OnSchemeChange>.Push = factory.Push_UICamera_OnSchemeChange;
        TypeTraits<UICamera.OnSchemeChange>.Check = factory.Check_UICamera_OnSchemeChange;
        dict.Add(typeof(UICamera.VoidDelegate), factory.UICamera_VoidDelegate);
        StackTraits<UICamera.VoidDelegate>.Push = factory.Push_UICamera_VoidDelegate;
        TypeTraits<UICamera.VoidDelegate>.Check = factory.Check_UICamera_VoidDelegate;
        dict.Add(typeof(UICamera.BoolDelegate), factory.UICamera_BoolDelegate);
        StackTraits<UICamera.BoolDelegate>.Push = factory.Push_UICamera_BoolDelegate;
        TypeTraits<UICamera.BoolDelegate>.Check = factory.Check_UICamera_BoolDelegate;
        dict.Add(typeof(UICamera.FloatDelegate), factory.UICamera_FloatDelegate);
        StackTraits<UICamera.FloatDelegate>.Push = factory.Push_UICamera_FloatDelegate;
        TypeTraits<UICamera.FloatDelegate>.Check = factory.Check_UICamera_FloatDelegate;
        dict.Add(typeof(UICamera.VectorDelegate), factory.UICamera_VectorDelegate);
        StackTraits<UICamera.VectorDelegate>.Push = factory.Push_UICamera_VectorDelegate;
        TypeTraits<UICamera.VectorDelegate>.Check = factory.Check_UICamera_VectorDelegate;
        dict.Add(typeof(UICamera.ObjectDelegate), factory.UICamera_ObjectDelegate);
        StackTraits<UICamera.ObjectDelegate>.Push = factory.Push_UICamera_ObjectDelegate;
        TypeTraits<UICamera.ObjectDelegate>.Check = factory.Check_UICamera_ObjectDelegate;
        dict.Add(typeof(UICamera.KeyCodeDelegate), factory.UICamera_KeyCodeDelegate);
        StackTraits<UICamera.KeyCodeDelegate>.Push = factory.Push_UICamera_KeyCodeDelegate;
        TypeTraits<UICamera.KeyCodeDelegate>.Check = factory.Check_UICamera_KeyCodeDelegate;
        dict.Add(typeof(UICamera.MoveDelegate), factory.UICamera_MoveDelegate);
        StackTraits<UICamera.MoveDelegate>.Push = factory.Push_UICamera_MoveDelegate;
        TypeTraits<UICamera.MoveDelegate>.Check = factory.Check_UICamera_MoveDelegate;
        dict.Add(typeof(UICamera.GetTouchCountCallback), factory.UICamera_GetTouchCountCallback);
        StackTraits<UICamera.GetTouchCountCallback>.Push = factory.Push_UICamera_GetTouchCountCallback;
        TypeTraits<UICamera.GetTouchCountCallback>.Check = factory.Check_UICamera_GetTouchCountCallback;
        dict.Add(typeof(UICamera.GetTouchCallback), factory.UICamera_GetTouchCallback);
        StackTraits<UICamera.GetTouchCallback>.Push = factory.Push_UICamera_GetTouchCallback;
        TypeTraits<UICamera.GetTouchCallback>.Check = factory.Check_UICamera_GetTouchCallback;
        dict.Add(typeof(UIPanel.OnGeometryUpdated), factory.UIPanel_OnGeometryUpdated);
        StackTraits<UIPanel.OnGeometryUpdated>.Push = factory.Push_UIPanel_OnGeometryUpdated;
        TypeTraits<UIPanel.OnGeometryUpdated>.Check = factory.Check_UIPanel_OnGeometryUpdated;
        dict.Add(typeof(UIPanel.OnClippingMoved), factory.UIPanel_OnClippingMoved);
        StackTraits<UIPanel.OnClippingMoved>.Push = factory.Push_UIPanel_OnClippingMoved;
        TypeTraits<UIPanel.OnClippingMoved>.Check = factory.Check_UIPanel_OnClippingMoved;
        dict.Add(typeof(UIPanel.OnCreateMaterial), factory.UIPanel_OnCreateMaterial);
        StackTraits<UIPanel.OnCreateMaterial>.Push = factory.Push_UIPanel_OnCreateMaterial;
        TypeTraits<UIPanel.OnCreateMaterial>.Check = factory.Check_UIPanel_OnCreateMaterial;
        dict.Add(typeof(UIDrawCall.OnCreateDrawCall), factory.UIDrawCall_OnCreateDrawCall);
        StackTraits<UIDrawCall.OnCreateDrawCall>.Push = factory.Push_UIDrawCall_OnCreateDrawCall;
        TypeTraits<UIDrawCall.OnCreateDrawCall>.Check = factory.Check_UIDrawCall_OnCreateDrawCall;
        dict.Add(typeof(UIWidget.OnDimensionsChanged), factory.UIWidget_OnDimensionsChanged);
        StackTraits<UIWidget.OnDimensionsChanged>.Push = factory.Push_UIWidget_OnDimensionsChanged;
        TypeTraits<UIWidget.OnDimensionsChanged>.Check = factory.Check_UIWidget_OnDimensionsChanged;
        dict.Add(typeof(UIWidget.OnPostFillCallback), factory.UIWidget_OnPostFillCallback);
        StackTraits<UIWidget.OnPostFillCallback>.Push = factory.Push_UIWidget_OnPostFillCallback;
        TypeTraits<UIWidget.OnPostFillCallback>.Check = factory.Check_UIWidget_OnPostFillCallback;
        dict.Add(typeof(UIDrawCall.OnRenderCallback), factory.UIDrawCall_OnRenderCallback);
        StackTraits<UIDrawCall.OnRenderCallback>.Push = factory.Push_UIDrawCall_OnRenderCallback;
        TypeTraits<UIDrawCall.OnRenderCallback>.Check = factory.Check_UIDrawCall_OnRenderCallback;
        dict.Add(typeof(UIWidget.HitCheck), factory.UIWidget_HitCheck);
        StackTraits<UIWidget.HitCheck>.Push = factory.Push_UIWidget_HitCheck;
        TypeTraits<UIWidget.HitCheck>.Check = factory.Check_UIWidget_HitCheck;
        dict.Add(typeof(UIPopupList.LegacyEvent), factory.UIPopupList_LegacyEvent);
        StackTraits<UIPopupList.LegacyEvent>.Push = factory.Push_UIPopupList_LegacyEvent;
        TypeTraits<UIPopupList.LegacyEvent>.Check = factory.Check_UIPopupList_LegacyEvent;
        dict.Add(typeof(UILabel.ModifierFunc), factory.UILabel_ModifierFunc);
        StackTraits<UILabel.ModifierFunc>.Push = factory.Push_UILabel_ModifierFunc;
        TypeTraits<UILabel.ModifierFunc>.Check = factory.Check_UILabel_ModifierFunc;
        dict.Add(typeof(UIProgressBar.OnDragFinished), factory.UIProgressBar_OnDragFinished);
        StackTraits<UIProgressBar.OnDragFinished>.Push = factory.Push_UIProgressBar_OnDragFinished;
        TypeTraits<UIProgressBar.OnDragFinished>.Check = factory.Check_UIProgressBar_OnDragFinished;
        dict.Add(typeof(UIProgressBar.OnDraging), factory.UIProgressBar_OnDraging);
        StackTraits<UIProgressBar.OnDraging>.Push = factory.Push_UIProgressBar_OnDraging;
        TypeTraits<UIProgressBar.OnDraging>.Check = factory.Check_UIProgressBar_OnDraging;
        dict.Add(typeof(UIGrid.OnReposition), factory.UIGrid_OnReposition);
        StackTraits<UIGrid.OnReposition>.Push = factory.Push_UIGrid_OnReposition;
        TypeTraits<UIGrid.OnReposition>.Check = factory.Check_UIGrid_OnReposition;
        dict.Add(typeof(System.Comparison<UnityEngine.Transform>), factory.System_Comparison_UnityEngine_Transform);
        StackTraits<System.Comparison<UnityEngine.Transform>>.Push = factory.Push_System_Comparison_UnityEngine_Transform;
        TypeTraits<System.Comparison<UnityEngine.Transform>>.Check = factory.Check_System_Comparison_UnityEngine_Transform;
        dict.Add(typeof(UITable.OnReposition), factory.UITable_OnReposition);
        StackTraits<UITable.OnReposition>.Push = factory.Push_UITable_OnReposition;
        TypeTraits<UITable.OnReposition>.Check = factory.Check_UITable_OnReposition;
        dict.Add(typeof(UIScrollView.OnDragNotification), factory.UIScrollView_OnDragNotification);
        StackTraits<UIScrollView.OnDragNotification>.Push = factory.Push_UIScrollView_OnDragNotification;
        TypeTraits<UIScrollView.OnDragNotification>.Check = factory.Check_UIScrollView_OnDragNotification;
        dict.Add(typeof(UIToggle.Validate), factory.UIToggle_Validate);
        StackTraits<UIToggle.Validate>.Push = factory.Push_UIToggle_Validate;
        TypeTraits<UIToggle.Validate>.Check = factory.Check_UIToggle_Validate;
        dict.Add(typeof(UIEventListener.VoidDelegate), factory.UIEventListener_VoidDelegate);
        StackTraits<UIEventListener.VoidDelegate>.Push = factory.Push_UIEventListener_VoidDelegate;
        TypeTraits<UIEventListener.VoidDelegate>.Check = factory.Check_UIEventListener_VoidDelegate;
        dict.Add(typeof(UIEventListener.BoolDelegate), factory.UIEventListener_BoolDelegate);
        StackTraits<UIEventListener.BoolDelegate>.Push = factory.Push_UIEventListener_BoolDelegate;
        TypeTraits<UIEventListener.BoolDelegate>.Check = factory.Check_UIEventListener_BoolDelegate;
        dict.Add(typeof(UIEventListener.FloatDelegate), factory.UIEventListener_FloatDelegate);
        StackTraits<UIEventListener.FloatDelegate>.Push = factory.Push_UIEventListener_FloatDelegate;
        TypeTraits<UIEventListener.FloatDelegate>.Check = factory.Check_UIEventListener_FloatDelegate;
        dict.Add(typeof(UIEventListener.VectorDelegate), factory.UIEventListener_VectorDelegate);
        StackTraits<UIEventListener.VectorDelegate>.Push = factory.Push_UIEventListener_VectorDelegate;
        TypeTraits<UIEventListener.VectorDelegate>.Check = factory.Check_UIEventListener_VectorDelegate;
        dict.Add(typeof(UIEventListener.ObjectDelegate), factory.UIEventListener_ObjectDelegate);
        StackTraits<UIEventListener.ObjectDelegate>.Push = factory.Push_UIEventListener_ObjectDelegate;
        TypeTraits<UIEventListener.ObjectDelegate>.Check = factory.Check_UIEventListener_ObjectDelegate;
        dict.Add(typeof(UIEventListener.KeyCodeDelegate), factory.UIEventListener_KeyCodeDelegate);
        StackTraits<UIEventListener.KeyCodeDelegate>.Push = factory.Push_UIEventListener_KeyCodeDelegate;
        TypeTraits<UIEventListener.KeyCodeDelegate>.Check = factory.Check_UIEventListener_KeyCodeDelegate;
        dict.Add(typeof(UIInput.OnValidate), factory.UIInput_OnValidate);
        StackTraits<UIInput.OnValidate>.Push = factory.Push_UIInput_OnValidate;
        TypeTraits<UIInput.OnValidate>.Check = factory.Check_UIInput_OnValidate;
        dict.Add(typeof(SpringPanel.OnFinished), factory.SpringPanel_OnFinished);
        StackTraits<SpringPanel.OnFinished>.Push = factory.Push_SpringPanel_OnFinished;
        TypeTraits<SpringPanel.OnFinished>.Check = factory.Check_SpringPanel_OnFinished;
        dict.Add(typeof(UICenterOnChild.OnCenterCallback), factory.UICenterOnChild_OnCenterCallback);
        StackTraits<UICenterOnChild.OnCenterCallback>.Push = factory.Push_UICenterOnChild_OnCenterCallback;
        TypeTraits<UICenterOnChild.OnCenterCallback>.Check = factory.Check_UICenterOnChild_OnCenterCallback;
        dict.Add(typeof(EventDelegate.Callback), factory.EventDelegate_Callback);
        StackTraits<EventDelegate.Callback>.Push = factory.Push_EventDelegate_Callback;
        TypeTraits<EventDelegate.Callback>.Check = factory.Check_EventDelegate_Callback;
        dict.Add(typeof(UICenterOnChildByCustom.OnCenterCallback), factory.UICenterOnChildByCustom_OnCenterCallback);
        StackTraits<UICenterOnChildByCustom.OnCenterCallback>.Push = factory.Push_UICenterOnChildByCustom_OnCenterCallback;
        TypeTraits<UICenterOnChildByCustom.OnCenterCallback>.Check = factory.Check_UICenterOnChildByCustom_OnCenterCallback;
        dict.Add(typeof(TalveNia.Framework.MessageHandle), factory.TalveNia_Framework_MessageHandle);
        StackTraits<TalveNia.Framework.MessageHandle>.Push = factory.Push_TalveNia_Framework_MessageHandle;
        TypeTraits<TalveNia.Framework.MessageHandle>.Check = factory.Check_TalveNia_Framework_MessageHandle;
        dict.Add(typeof(System.Predicate<TalveNia.Framework.ScheduleBase>), factory.System_Predicate_TalveNia_Framework_ScheduleBase);
        StackTraits<System.Predicate<TalveNia.Framework.ScheduleBase>>.Push = factory.Push_System_Predicate_TalveNia_Framework_ScheduleBase;
        TypeTraits<System.Predicate<TalveNia.Framework.ScheduleBase>>.Check = factory.Check_System_Predicate_TalveNia_Framework_ScheduleBase;
        dict.Add(typeof(System.Action<float>), factory.System_Action_float);
        StackTraits<System.Action<float>>.Push = factory.Push_System_Action_float;
        TypeTraits<System.Action<float>>.Check = factory.Check_System_Action_float;
        dict.Add(typeof(System.Action<TalveNia.Framework.AudioPlayer>), factory.System_Action_TalveNia_Framework_AudioPlayer);
        StackTraits<System.Action<TalveNia.Framework.AudioPlayer>>.Push = factory.Push_System_Action_TalveNia_Framework_AudioPlayer;
        TypeTraits<System.Action<TalveNia.Framework.AudioPlayer>>.Check = factory.Check_System_Action_TalveNia_Framework_AudioPlayer;
        dict.Add(typeof(TalveNia.Framework.GUISceneLua.LoadUICallback), factory.TalveNia_Framework_GUISceneLua_LoadUICallback);
        StackTraits<TalveNia.Framework.GUISceneLua.LoadUICallback>.Push = factory.Push_TalveNia_Framework_GUISceneLua_LoadUICallback;
        TypeTraits<TalveNia.Framework.GUISceneLua.LoadUICallback>.Check = factory.Check_TalveNia_Framework_GUISceneLua_LoadUICallback;
        dict.Add(typeof(System.Action<UnityEngine.Object>), factory.System_Action_UnityEngine_Object);
        StackTraits<System.Action<UnityEngine.Object>>.Push = factory.Push_System_Action_UnityEngine_Object;
        TypeTraits<System.Action<UnityEngine.Object>>.Check = factory.Check_System_Action_UnityEngine_Object;
        dict.Add(typeof(System.Action<UnityEngine.AssetBundle>), factory.System_Action_UnityEngine_AssetBundle);
        StackTraits<System.Action<UnityEngine.AssetBundle>>.Push = factory.Push_System_Action_UnityEngine_AssetBundle;
        TypeTraits<System.Action<UnityEngine.AssetBundle>>.Check = factory.Check_System_Action_UnityEngine_AssetBundle;
        dict.Add(typeof(System.Action<UnityEngine.Texture>), factory.System_Action_UnityEngine_Texture);
        StackTraits<System.Action<UnityEngine.Texture>>.Push = factory.Push_System_Action_UnityEngine_Texture;
        TypeTraits<System.Action<UnityEngine.Texture>>.Check = factory.Check_System_Action_UnityEngine_Texture;
        // System.String and string are the same type, so this entry is the one used for
        // Action<string>.
        dict.Add(typeof(System.Action<System.String>), factory.System_Action_string);
        StackTraits<System.Action<System.String>>.Push = factory.Push_System_Action_string;
        TypeTraits<System.Action<System.String>>.Check = factory.Check_System_Action_string;
        dict.Add(typeof(System.Action<UnityEngine.AudioClip>), factory.System_Action_UnityEngine_AudioClip);
        StackTraits<System.Action<UnityEngine.AudioClip>>.Push = factory.Push_System_Action_UnityEngine_AudioClip;
        TypeTraits<System.Action<UnityEngine.AudioClip>>.Check = factory.Check_System_Action_UnityEngine_AudioClip;
        // A two-parameter generic is keyed with both type arguments in order, so an
        // Action<ZStreamReader, int> would not match this entry.
        dict.Add(typeof(System.Action<System.Int32, ZUtil.ZStreamReader>), factory.System_Action_int_ZUtil_ZStreamReader);
        StackTraits<System.Action<System.Int32, ZUtil.ZStreamReader>>.Push = factory.Push_System_Action_int_ZUtil_ZStreamReader;
        TypeTraits<System.Action<System.Int32, ZUtil.ZStreamReader>>.Check = factory.Check_System_Action_int_ZUtil_ZStreamReader;
        dict.Add(typeof(System.Action<UnityEngine.Purchasing.Product>), factory.System_Action_UnityEngine_Purchasing_Product);
        StackTraits<System.Action<UnityEngine.Purchasing.Product>>.Push = factory.Push_System_Action_UnityEngine_Purchasing_Product;
        TypeTraits<System.Action<UnityEngine.Purchasing.Product>>.Check = factory.Check_System_Action_UnityEngine_Purchasing_Product;
        dict.Add(typeof(System.Action<TalveNia.Framework.UnityServerTools.EPlatformType>), factory.System_Action_TalveNia_Framework_UnityServerTools_EPlatformType);
        StackTraits<System.Action<TalveNia.Framework.UnityServerTools.EPlatformType>>.Push = factory.Push_System_Action_TalveNia_Framework_UnityServerTools_EPlatformType;
        TypeTraits<System.Action<TalveNia.Framework.UnityServerTools.EPlatformType>>.Check = factory.Check_System_Action_TalveNia_Framework_UnityServerTools_EPlatformType;
        dict.Add(typeof(System.Action<System.Boolean>), factory.System_Action_bool);
        StackTraits<System.Action<System.Boolean>>.Push = factory.Push_System_Action_bool;
        TypeTraits<System.Action<System.Boolean>>.Check = factory.Check_System_Action_bool;
        dict.Add(typeof(KTPlay.KTPlayDelegate), factory.KTPlay_KTPlayDelegate);
        StackTraits<KTPlay.KTPlayDelegate>.Push = factory.Push_KTPlay_KTPlayDelegate;
        TypeTraits<KTPlay.KTPlayDelegate>.Check = factory.Check_KTPlay_KTPlayDelegate;
        dict.Add(typeof(KTPlay.KTPlayRewardsDelegate), factory.KTPlay_KTPlayRewardsDelegate);
        StackTraits<KTPlay.KTPlayRewardsDelegate>.Push = factory.Push_KTPlay_KTPlayRewardsDelegate;
        TypeTraits<KTPlay.KTPlayRewardsDelegate>.Check = factory.Check_KTPlay_KTPlayRewardsDelegate;
        dict.Add(typeof(KTPlay.KTPlayActivityStatusDelegate), factory.KTPlay_KTPlayActivityStatusDelegate);
        StackTraits<KTPlay.KTPlayActivityStatusDelegate>.Push = factory.Push_KTPlay_KTPlayActivityStatusDelegate;
        TypeTraits<KTPlay.KTPlayActivityStatusDelegate>.Check = factory.Check_KTPlay_KTPlayActivityStatusDelegate;
        dict.Add(typeof(KTPlay.KTPlayAvailabilityChangedDelegate), factory.KTPlay_KTPlayAvailabilityChangedDelegate);
        StackTraits<KTPlay.KTPlayAvailabilityChangedDelegate>.Push = factory.Push_KTPlay_KTPlayAvailabilityChangedDelegate;
        TypeTraits<KTPlay.KTPlayAvailabilityChangedDelegate>.Check = factory.Check_KTPlay_KTPlayAvailabilityChangedDelegate;
        dict.Add(typeof(KTPlay.KTPlayDeepLinkDelegate), factory.KTPlay_KTPlayDeepLinkDelegate);
        StackTraits<KTPlay.KTPlayDeepLinkDelegate>.Push = factory.Push_KTPlay_KTPlayDeepLinkDelegate;
        TypeTraits<KTPlay.KTPlayDeepLinkDelegate>.Check = factory.Check_KTPlay_KTPlayDeepLinkDelegate;
        dict.Add(typeof(KTPlay.KTPlayInterstitialNotificationDelegate), factory.KTPlay_KTPlayInterstitialNotificationDelegate);
        StackTraits<KTPlay.KTPlayInterstitialNotificationDelegate>.Push = factory.Push_KTPlay_KTPlayInterstitialNotificationDelegate;
        TypeTraits<KTPlay.KTPlayInterstitialNotificationDelegate>.Check = factory.Check_KTPlay_KTPlayInterstitialNotificationDelegate;
        dict.Add(typeof(KTAccountManager.KTLoginStatusChangeDelegate), factory.KTAccountManager_KTLoginStatusChangeDelegate);
        StackTraits<KTAccountManager.KTLoginStatusChangeDelegate>.Push = factory.Push_KTAccountManager_KTLoginStatusChangeDelegate;
        TypeTraits<KTAccountManager.KTLoginStatusChangeDelegate>.Check = factory.Check_KTAccountManager_KTLoginStatusChangeDelegate;
        dict.Add(typeof(KTAccountManager.KTGetUserProfileDelegate), factory.KTAccountManager_KTGetUserProfileDelegate);
        StackTraits<KTAccountManager.KTGetUserProfileDelegate>.Push = factory.Push_KTAccountManager_KTGetUserProfileDelegate;
        TypeTraits<KTAccountManager.KTGetUserProfileDelegate>.Check = factory.Check_KTAccountManager_KTGetUserProfileDelegate;
        dict.Add(typeof(KTAccountManager.KTShowLoginViewDelegate), factory.KTAccountManager_KTShowLoginViewDelegate);
        StackTraits<KTAccountManager.KTShowLoginViewDelegate>.Push = factory.Push_KTAccountManager_KTShowLoginViewDelegate;
        TypeTraits<KTAccountManager.KTShowLoginViewDelegate>.Check = factory.Check_KTAccountManager_KTShowLoginViewDelegate;
        dict.Add(typeof(System.Predicate<UnityEngine.GameObject>), factory.System_Predicate_UnityEngine_GameObject);
        dict.Add(typeof(BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder), factory.BattleLogic_HonorSkillDisplayManager_HonorSkillDisplayHanlder);
        // Installed last, so the hook exists only after every builder is in dict. It calls the
        // two-argument CreateDelegate when self is null and the three-argument form otherwise,
        // which means a null self never reaches the three-argument form.
        DelegateFactoryHook.Create = (t, func, self) => self == null ? CreateDelegate(t, func) : CreateDelegate(t, func, self);
    }

    /// <summary>
    /// Builds a Predicate&lt;GameObject&gt; (ScheduleCreater.WhenAction) like its neighbours. A null func
    /// answers false for every object.
    /// </summary>
    public Predicate<UnityEngine.GameObject> System_Predicate_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        // A missing Lua function still yields a usable predicate: every object gets false, no
        // wrapper is built, and nothing is called in Lua, whatever flag says.
        if (func == null)
        {
            return param0 => false;
        }
        // When flag is true, the wrapper keeps self so the Lua function receives it as its first
        // argument; when false, the wrapper is built from func alone.
        System_Predicate_UnityEngine_GameObject_Event target = flag ? new System_Predicate_UnityEngine_GameObject_Event(func, self) : new System_Predicate_UnityEngine_GameObject_Event(func);
        // The delegate's target is the wrapper instance, so the wrapper, with its func and self,
        // stays reachable for as long as the returned delegate is held.
        Predicate<UnityEngine.GameObject> d = flag ? new Predicate<UnityEngine.GameObject>(target.CallWithSelf) : new Predicate<UnityEngine.GameObject>(target.Call);
        // Stores the MethodInfo of whichever method was bound, CallWithSelf or Call, in the method
        // field the wrapper inherits from LuaDelegate.
        target.method = d.Method;
        return d;
    }

    class System_Predicate_UnityEngine_GameObject_Event : LuaDelegate
    {
        /// <summary>
        /// base(func) leaves the wrapper without a self table, which is the form the builder picks
        /// when flag is false; base(func, self) keeps self for CallWithSelf. Every wrapper below
        /// has the same pair of constructors.
        /// </summary>
        public System_Predicate_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }
        public System_Predicate_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Invoke's last type argument, bool, is the type the Lua result is read back as; Call
        /// passes only the object.
        /// </summary>
        public bool Call(UnityEngine.GameObject param0) { return func.Invoke<UnityEngine.GameObject, bool>(param0); }
        /// <summary>
        /// CallWithSelf puts self ahead of the object, so a Lua function written as a method on a
        /// table gets that table as its self.
        /// </summary>
        public bool CallWithSelf(UnityEngine.GameObject param0) { return func.Invoke<LuaTable, UnityEngine.GameObject, bool>(self, param0); }
    }

    /// <summary>
    /// Builds a HonorSkillDisplayHanlder (HonorSkillDisplayManager.HonorSkillDisplayEvent) like its
    /// neighbours. A null func ignores every display.
    /// </summary>
    public BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder BattleLogic_HonorSkillDisplayManager_HonorSkillDisplayHanlder(LuaFunction func, LuaTable self, bool flag)
    {
        // The empty lambda is returned whatever flag is, so no self is stored and nothing runs in
        // Lua for that delegate.
        if (func == null)
        {
            return param0 => { };
        }
        // Same choice as the predicate builder: flag true keeps self for CallWithSelf, and false
        // builds the wrapper from func alone.
        BattleLogic_HonorSkillDisplayManager_HonorSkillDisplayHanlder_Event target = flag ? new BattleLogic_HonorSkillDisplayManager_HonorSkillDisplayHanlder_Event(func, self) : new BattleLogic_HonorSkillDisplayManager_HonorSkillDisplayHanlder_Event(func);
        BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder d = flag ? new BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder(target.CallWithSelf) : new BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder(target.Call);
        // Records the bound method, CallWithSelf or Call, on the wrapper, just as the predicate
        // builder does.
        target.method = d.Method;
        return d;
    }

    class BattleLogic_HonorSkillDisplayManager_HonorSkillDisplayHanlder_Event : LuaDelegate
    {
        public BattleLogic_HonorSkillDisplayManager_HonorSkillDisplayHanlder_Event(LuaFunction func) : base(func) { }
        public BattleLogic_HonorSkillDisplayManager_HonorSkillDisplayHanlder_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Uses func.Call rather than Invoke and returns void, so no Lua result comes back; the
        /// HonorSkillDisplay argument goes over unchanged, after self in CallWithSelf.
        /// </summary>
        public void Call(BattleLogic.HonorSkillDisplay param0) { func.Call(param0); }
        public void CallWithSelf(BattleLogic.HonorSkillDisplay param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Wrapper for a parameterless action: Call runs the Lua function with no arguments and
    /// CallWithSelf runs it with self alone. Both return void through func.Call, so any value the
    /// Lua function returns is not passed back.
    /// </summary>
    class System_Action_Event : LuaDelegate
    {
        public System_Action_Event(LuaFunction func) : base(func) { }
        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Same shape as the plain action wrapper above: no parameters and a void result, with self as
    /// the only argument when CallWithSelf is bound.
    /// </summary>
    class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Answers the predicate with the Lua result read as bool through Invoke&lt;int, bool&gt;. Call
    /// passes the int alone, and CallWithSelf passes self and then the int, so Lua sees two
    /// arguments.
    /// </summary>
    class System_Predicate_int_Event : LuaDelegate
    {
        public System_Predicate_int_Event(LuaFunction func) : base(func) { }
        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public bool Call(int param0) { return func.Invoke<int, bool>(param0); }
        public bool CallWithSelf(int param0) { return func.Invoke<LuaTable, int, bool>(self, param0); }
    }

    /// <summary>
    /// Void wrapper for one int: the int goes to Lua unchanged, after self in CallWithSelf, and
    /// nothing is read back.
    /// </summary>
    class System_Action_int_Event : LuaDelegate
    {
        public System_Action_int_Event(LuaFunction func) : base(func) { }
        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(int param0) { func.Call(param0); }
        public void CallWithSelf(int param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// The Lua function gets both ints in their original order and its result is read back as int,
    /// so a sort using this delegate follows that value's sign. Example: for 3 and 7 a negative
    /// result puts 3 first, and a positive one puts 7 first.
    /// </summary>
    class System_Comparison_int_Event : LuaDelegate
    {
        public System_Comparison_int_Event(LuaFunction func) : base(func) { }
        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public int Call(int param0, int param1) { return func.Invoke<int, int, int>(param0, param1); }
        public int CallWithSelf(int param0, int param1) { return func.Invoke<LuaTable, int, int, int>(self, param0, param1); }
    }

    /// <summary>
    /// Forwards the Camera argument, with self ahead of it in CallWithSelf; void, so nothing comes
    /// back from Lua.
    /// </summary>
    class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Camera param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.Camera param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Parameterless void wrapper; CallWithSelf passes only self.
    /// </summary>
    class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Forwards three values in order, a string, a bool and a string, with self ahead of them in
    /// CallWithSelf, so Lua sees four arguments; void result.
    /// </summary>
    class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(string param0, bool param1, string param2) { func.Call(param0, param1, param2); }
        public void CallWithSelf(string param0, bool param1, string param2) { func.Call(self, param0, param1, param2); }
    }

    /// <summary>
    /// Forwards two strings and then a UnityEngine.LogType. The enum is the third argument to Lua,
    /// or the fourth when self comes first; void.
    /// </summary>
    class UnityEngine_Application_LogCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(string param0, string param1, UnityEngine.LogType param2) { func.Call(param0, param1, param2); }
        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2) { func.Call(self, param0, param1, param2); }
    }

    /// <summary>
    /// Forwards the float[] argument as received, after self in CallWithSelf; the wrapper returns
    /// nothing to its caller.
    /// </summary>
    class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(float[] param0) { func.Call(param0); }
        public void CallWithSelf(float[] param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards one int, after self in CallWithSelf; void.
    /// </summary>
    class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(int param0) { func.Call(param0); }
        public void CallWithSelf(int param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Reads the Lua result as bool for a KeyCode argument. CallWithSelf adds LuaTable as a leading
    /// Invoke type argument to match self going first.
    /// </summary>
    class UICamera_GetKeyStateFunc_Event : LuaDelegate
    {
        public UICamera_GetKeyStateFunc_Event(LuaFunction func) : base(func) { }
        public UICamera_GetKeyStateFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public bool Call(UnityEngine.KeyCode param0) { return func.Invoke<UnityEngine.KeyCode, bool>(param0); }
        public bool CallWithSelf(UnityEngine.KeyCode param0) { return func.Invoke<LuaTable, UnityEngine.KeyCode, bool>(self, param0); }
    }

    /// <summary>
    /// Reads a float back from Lua for a string argument; the last Invoke type argument, float,
    /// sets the result type in both methods.
    /// </summary>
    class UICamera_GetAxisFunc_Event : LuaDelegate
    {
        public UICamera_GetAxisFunc_Event(LuaFunction func) : base(func) { }
        public UICamera_GetAxisFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public float Call(string param0) { return func.Invoke<string, float>(param0); }
        public float CallWithSelf(string param0) { return func.Invoke<LuaTable, string, float>(self, param0); }
    }

    /// <summary>
    /// Takes no arguments and returns the Lua result as bool. Self is the only argument in
    /// CallWithSelf, hence Invoke&lt;LuaTable, bool&gt;.
    /// </summary>
    class UICamera_GetAnyKeyFunc_Event : LuaDelegate
    {
        public UICamera_GetAnyKeyFunc_Event(LuaFunction func) : base(func) { }
        public UICamera_GetAnyKeyFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public bool Call() { return func.Invoke<bool>(); }
        public bool CallWithSelf() { return func.Invoke<LuaTable, bool>(self); }
    }

    /// <summary>
    /// Returns the UICamera.MouseOrTouch the Lua function gives for an int argument, read back
    /// through Invoke's last type argument.
    /// </summary>
    class UICamera_GetMouseDelegate_Event : LuaDelegate
    {
        public UICamera_GetMouseDelegate_Event(LuaFunction func) : base(func) { }
        public UICamera_GetMouseDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public UICamera.MouseOrTouch Call(int param0) { return func.Invoke<int, UICamera.MouseOrTouch>(param0); }
        public UICamera.MouseOrTouch CallWithSelf(int param0) { return func.Invoke<LuaTable, int, UICamera.MouseOrTouch>(self, param0); }
    }

    /// <summary>
    /// Takes an int and a bool, in that order, and returns the UICamera.MouseOrTouch that Lua
    /// yields. CallWithSelf prepends self, so the Lua function sees three arguments.
    /// </summary>
    class UICamera_GetTouchDelegate_Event : LuaDelegate
    {
        public UICamera_GetTouchDelegate_Event(LuaFunction func) : base(func) { }
        public UICamera_GetTouchDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public UICamera.MouseOrTouch Call(int param0, bool param1) { return func.Invoke<int, bool, UICamera.MouseOrTouch>(param0, param1); }
        public UICamera.MouseOrTouch CallWithSelf(int param0, bool param1) { return func.Invoke<LuaTable, int, bool, UICamera.MouseOrTouch>(self, param0, param1); }
    }

    /// <summary>
    /// Forwards one int and returns nothing; self comes first in CallWithSelf.
    /// </summary>
    class UICamera_RemoveTouchDelegate_Event : LuaDelegate
    {
        public UICamera_RemoveTouchDelegate_Event(LuaFunction func) : base(func) { }
        public UICamera_RemoveTouchDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(int param0) { func.Call(param0); }
        public void CallWithSelf(int param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Parameterless void wrapper; CallWithSelf passes self alone.
    /// </summary>
    class UICamera_OnScreenResize_Event : LuaDelegate
    {
        public UICamera_OnScreenResize_Event(LuaFunction func) : base(func) { }
        public UICamera_OnScreenResize_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// No arguments and no result; its shape matches the other parameterless void wrappers in this
    /// file.
    /// </summary>
    class UICamera_OnCustomInput_Event : LuaDelegate
    {
        public UICamera_OnCustomInput_Event(LuaFunction func) : base(func) { }
        public UICamera_OnCustomInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Parameterless void wrapper, with self as the only argument in CallWithSelf.
    /// </summary>
    class UICamera_OnSchemeChange_Event : LuaDelegate
    {
        public UICamera_OnSchemeChange_Event(LuaFunction func) : base(func) { }
        public UICamera_OnSchemeChange_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Forwards a single GameObject and returns nothing; CallWithSelf places self ahead of it.
    /// </summary>
    class UICamera_VoidDelegate_Event : LuaDelegate
    {
        public UICamera_VoidDelegate_Event(LuaFunction func) : base(func) { }
        public UICamera_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.GameObject param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards a GameObject and then a bool. Both methods are void, so the bool is an argument
    /// here, not a result.
    /// </summary>
    class UICamera_BoolDelegate_Event : LuaDelegate
    {
        public UICamera_BoolDelegate_Event(LuaFunction func) : base(func) { }
        public UICamera_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, bool param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, bool param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards a GameObject and then a float, after self in CallWithSelf; void.
    /// </summary>
    class UICamera_FloatDelegate_Event : LuaDelegate
    {
        public UICamera_FloatDelegate_Event(LuaFunction func) : base(func) { }
        public UICamera_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, float param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, float param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards a GameObject and then a UnityEngine.Vector2, in that order; void, self first in
    /// CallWithSelf.
    /// </summary>
    class UICamera_VectorDelegate_Event : LuaDelegate
    {
        public UICamera_VectorDelegate_Event(LuaFunction func) : base(func) { }
        public UICamera_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards two GameObjects, keeping their order, so Lua can tell the first from the second;
    /// void.
    /// </summary>
    class UICamera_ObjectDelegate_Event : LuaDelegate
    {
        public UICamera_ObjectDelegate_Event(LuaFunction func) : base(func) { }
        public UICamera_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards a GameObject and then a KeyCode; void, self first in CallWithSelf.
    /// </summary>
    class UICamera_KeyCodeDelegate_Event : LuaDelegate
    {
        public UICamera_KeyCodeDelegate_Event(LuaFunction func) : base(func) { }
        public UICamera_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, UnityEngine.KeyCode param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.KeyCode param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards one Vector2, after self in CallWithSelf; void.
    /// </summary>
    class UICamera_MoveDelegate_Event : LuaDelegate
    {
        public UICamera_MoveDelegate_Event(LuaFunction func) : base(func) { }
        public UICamera_MoveDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.Vector2 param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Takes no arguments and reads the Lua result as int, through Invoke&lt;int&gt; or through
    /// Invoke&lt;LuaTable, int&gt; when self goes first.
    /// </summary>
    class UICamera_GetTouchCountCallback_Event : LuaDelegate
    {
        public UICamera_GetTouchCountCallback_Event(LuaFunction func) : base(func) { }
        public UICamera_GetTouchCountCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public int Call() { return func.Invoke<int>(); }
        public int CallWithSelf() { return func.Invoke<LuaTable, int>(self); }
    }

    /// <summary>
    /// Returns the UICamera.Touch that Lua gives for an int argument, read back as Invoke's last
    /// type argument.
    /// </summary>
    class UICamera_GetTouchCallback_Event : LuaDelegate
    {
        public UICamera_GetTouchCallback_Event(LuaFunction func) : base(func) { }
        public UICamera_GetTouchCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public UICamera.Touch Call(int param0) { return func.Invoke<int, UICamera.Touch>(param0); }
        public UICamera.Touch CallWithSelf(int param0) { return func.Invoke<LuaTable, int, UICamera.Touch>(self, param0); }
    }

    /// <summary>
    /// Parameterless void wrapper.
    /// </summary>
    class UIPanel_OnGeometryUpdated_Event : LuaDelegate
    {
        public UIPanel_OnGeometryUpdated_Event(LuaFunction func) : base(func) { }
        public UIPanel_OnGeometryUpdated_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Forwards the UIPanel argument, after self in CallWithSelf; void.
    /// </summary>
    class UIPanel_OnClippingMoved_Event : LuaDelegate
    {
        public UIPanel_OnClippingMoved_Event(LuaFunction func) : base(func) { }
        public UIPanel_OnClippingMoved_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UIPanel param0) { func.Call(param0); }
        public void CallWithSelf(UIPanel param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Takes a UIWidget and a Material and returns the Material that the Lua function gives back,
    /// so the delegate's caller receives Lua's choice rather than the Material it passed in.
    /// </summary>
    class UIPanel_OnCreateMaterial_Event : LuaDelegate
    {
        public UIPanel_OnCreateMaterial_Event(LuaFunction func) : base(func) { }
        public UIPanel_OnCreateMaterial_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public UnityEngine.Material Call(UIWidget param0, UnityEngine.Material param1) { return func.Invoke<UIWidget, UnityEngine.Material, UnityEngine.Material>(param0, param1); }
        public UnityEngine.Material CallWithSelf(UIWidget param0, UnityEngine.Material param1) { return func.Invoke<LuaTable, UIWidget, UnityEngine.Material, UnityEngine.Material>(self, param0, param1); }
    }

    /// <summary>
    /// Forwards a UIDrawCall, a MeshFilter and a MeshRenderer in that order; void. With self first
    /// in CallWithSelf, Lua sees four arguments.
    /// </summary>
    class UIDrawCall_OnCreateDrawCall_Event : LuaDelegate
    {
        public UIDrawCall_OnCreateDrawCall_Event(LuaFunction func) : base(func) { }
        public UIDrawCall_OnCreateDrawCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2) { func.Call(param0, param1, param2); }
        public void CallWithSelf(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2) { func.Call(self, param0, param1, param2); }
    }

    /// <summary>
    /// Parameterless void wrapper; CallWithSelf passes self alone.
    /// </summary>
    class UIWidget_OnDimensionsChanged_Event : LuaDelegate
    {
        public UIWidget_OnDimensionsChanged_Event(LuaFunction func) : base(func) { }
        public UIWidget_OnDimensionsChanged_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Forwards five arguments in order: the UIWidget, an int, and the Vector3, Vector2 and Color
    /// lists as received. Self comes ahead of them in CallWithSelf, giving Lua six arguments; void.
    /// </summary>
    class UIWidget_OnPostFillCallback_Event : LuaDelegate
    {
        public UIWidget_OnPostFillCallback_Event(LuaFunction func) : base(func) { }
        public UIWidget_OnPostFillCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UIWidget param0, int param1, System.Collections.Generic.List<UnityEngine.Vector3> param2, System.Collections.Generic.List<UnityEngine.Vector2> param3, System.Collections.Generic.List<UnityEngine.Color> param4) { func.Call(param0, param1, param2, param3, param4); }
        public void CallWithSelf(UIWidget param0, int param1, System.Collections.Generic.List<UnityEngine.Vector3> param2, System.Collections.Generic.List<UnityEngine.Vector2> param3, System.Collections.Generic.List<UnityEngine.Color> param4) { func.Call(self, param0, param1, param2, param3, param4); }
    }

    /// <summary>
    /// Forwards the Material argument; void, self first in CallWithSelf.
    /// </summary>
    class UIDrawCall_OnRenderCallback_Event : LuaDelegate
    {
        public UIDrawCall_OnRenderCallback_Event(LuaFunction func) : base(func) { }
        public UIDrawCall_OnRenderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Material param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.Material param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Reads a bool back from Lua for a Vector3 argument; CallWithSelf adds self as a leading
    /// LuaTable.
    /// </summary>
    class UIWidget_HitCheck_Event : LuaDelegate
    {
        public UIWidget_HitCheck_Event(LuaFunction func) : base(func) { }
        public UIWidget_HitCheck_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public bool Call(UnityEngine.Vector3 param0) { return func.Invoke<UnityEngine.Vector3, bool>(param0); }
        public bool CallWithSelf(UnityEngine.Vector3 param0) { return func.Invoke<LuaTable, UnityEngine.Vector3, bool>(self, param0); }
    }

    /// <summary>
    /// Forwards one string and returns nothing; self comes first in CallWithSelf.
    /// </summary>
    class UIPopupList_LegacyEvent_Event : LuaDelegate
    {
        public UIPopupList_LegacyEvent_Event(LuaFunction func) : base(func) { }
        public UIPopupList_LegacyEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(string param0) { func.Call(param0); }
        public void CallWithSelf(string param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Passes a string to Lua and returns the string it gives back, so the caller gets Lua's text
    /// in place of its own.
    /// </summary>
    class UILabel_ModifierFunc_Event : LuaDelegate
    {
        public UILabel_ModifierFunc_Event(LuaFunction func) : base(func) { }
        public UILabel_ModifierFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public string Call(string param0) { return func.Invoke<string, string>(param0); }
        public string CallWithSelf(string param0) { return func.Invoke<LuaTable, string, string>(self, param0); }
    }

    /// <summary>
    /// Parameterless void wrapper.
    /// </summary>
    class UIProgressBar_OnDragFinished_Event : LuaDelegate
    {
        public UIProgressBar_OnDragFinished_Event(LuaFunction func) : base(func) { }
        public UIProgressBar_OnDragFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Parameterless void wrapper, with self alone in CallWithSelf.
    /// </summary>
    class UIProgressBar_OnDraging_Event : LuaDelegate
    {
        public UIProgressBar_OnDraging_Event(LuaFunction func) : base(func) { }
        public UIProgressBar_OnDraging_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Parameterless void wrapper; CallWithSelf passes only self.
    /// </summary>
    class UIGrid_OnReposition_Event : LuaDelegate
    {
        public UIGrid_OnReposition_Event(LuaFunction func) : base(func) { }
        public UIGrid_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Compares two Transforms through Lua and returns its int, keeping the argument order. For a
    /// consistent sort, swapping the arguments should flip the sign of the result.
    /// </summary>
    class System_Comparison_UnityEngine_Transform_Event : LuaDelegate
    {
        public System_Comparison_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }
        public System_Comparison_UnityEngine_Transform_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public int Call(UnityEngine.Transform param0, UnityEngine.Transform param1) { return func.Invoke<UnityEngine.Transform, UnityEngine.Transform, int>(param0, param1); }
        public int CallWithSelf(UnityEngine.Transform param0, UnityEngine.Transform param1) { return func.Invoke<LuaTable, UnityEngine.Transform, UnityEngine.Transform, int>(self, param0, param1); }
    }

    /// <summary>
    /// Parameterless void wrapper.
    /// </summary>
    class UITable_OnReposition_Event : LuaDelegate
    {
        public UITable_OnReposition_Event(LuaFunction func) : base(func) { }
        public UITable_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Parameterless void wrapper, with self alone in CallWithSelf.
    /// </summary>
    class UIScrollView_OnDragNotification_Event : LuaDelegate
    {
        public UIScrollView_OnDragNotification_Event(LuaFunction func) : base(func) { }
        public UIScrollView_OnDragNotification_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Passes one bool and reads a bool back, so here the bool is both the argument and the result,
    /// unlike the void wrappers that only forward one.
    /// </summary>
    class UIToggle_Validate_Event : LuaDelegate
    {
        public UIToggle_Validate_Event(LuaFunction func) : base(func) { }
        public UIToggle_Validate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public bool Call(bool param0) { return func.Invoke<bool, bool>(param0); }
        public bool CallWithSelf(bool param0) { return func.Invoke<LuaTable, bool, bool>(self, param0); }
    }

    /// <summary>
    /// Forwards a single GameObject, after self in CallWithSelf; nothing is read back.
    /// </summary>
    class UIEventListener_VoidDelegate_Event : LuaDelegate
    {
        public UIEventListener_VoidDelegate_Event(LuaFunction func) : base(func) { }
        public UIEventListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.GameObject param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards a GameObject and then a bool; void.
    /// </summary>
    class UIEventListener_BoolDelegate_Event : LuaDelegate
    {
        public UIEventListener_BoolDelegate_Event(LuaFunction func) : base(func) { }
        public UIEventListener_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, bool param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, bool param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards a GameObject and then a float; void, self first in CallWithSelf.
    /// </summary>
    class UIEventListener_FloatDelegate_Event : LuaDelegate
    {
        public UIEventListener_FloatDelegate_Event(LuaFunction func) : base(func) { }
        public UIEventListener_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, float param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, float param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards a GameObject and then a Vector2; void.
    /// </summary>
    class UIEventListener_VectorDelegate_Event : LuaDelegate
    {
        public UIEventListener_VectorDelegate_Event(LuaFunction func) : base(func) { }
        public UIEventListener_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards two GameObjects in their original order; void, self first in CallWithSelf.
    /// </summary>
    class UIEventListener_ObjectDelegate_Event : LuaDelegate
    {
        public UIEventListener_ObjectDelegate_Event(LuaFunction func) : base(func) { }
        public UIEventListener_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards a GameObject and then a KeyCode; void.
    /// </summary>
    class UIEventListener_KeyCodeDelegate_Event : LuaDelegate
    {
        public UIEventListener_KeyCodeDelegate_Event(LuaFunction func) : base(func) { }
        public UIEventListener_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, UnityEngine.KeyCode param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.KeyCode param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Passes a string, an int and a char and returns the char that Lua yields; Invoke&lt;string,
    /// int, char, char&gt; lists the three argument types and then the result type.
    /// </summary>
    class UIInput_OnValidate_Event : LuaDelegate
    {
        public UIInput_OnValidate_Event(LuaFunction func) : base(func) { }
        public UIInput_OnValidate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public char Call(string param0, int param1, char param2) { return func.Invoke<string, int, char, char>(param0, param1, param2); }
        public char CallWithSelf(string param0, int param1, char param2) { return func.Invoke<LuaTable, string, int, char, char>(self, param0, param1, param2); }
    }

    /// <summary>
    /// Parameterless void wrapper.
    /// </summary>
    class SpringPanel_OnFinished_Event : LuaDelegate
    {
        public SpringPanel_OnFinished_Event(LuaFunction func) : base(func) { }
        public SpringPanel_OnFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Forwards one GameObject, after self in CallWithSelf; void.
    /// </summary>
    class UICenterOnChild_OnCenterCallback_Event : LuaDelegate
    {
        public UICenterOnChild_OnCenterCallback_Event(LuaFunction func) : base(func) { }
        public UICenterOnChild_OnCenterCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.GameObject param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Parameterless void wrapper; CallWithSelf passes self alone.
    /// </summary>
    class EventDelegate_Callback_Event : LuaDelegate
    {
        public EventDelegate_Callback_Event(LuaFunction func) : base(func) { }
        public EventDelegate_Callback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Forwards one GameObject; void, self first in CallWithSelf.
    /// </summary>
    class UICenterOnChildByCustom_OnCenterCallback_Event : LuaDelegate
    {
        public UICenterOnChildByCustom_OnCenterCallback_Event(LuaFunction func) : base(func) { }
        public UICenterOnChildByCustom_OnCenterCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.GameObject param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards the Message argument, after self in CallWithSelf; nothing is read back.
    /// </summary>
    class TalveNia_Framework_MessageHandle_Event : LuaDelegate
    {
        public TalveNia_Framework_MessageHandle_Event(LuaFunction func) : base(func) { }
        public TalveNia_Framework_MessageHandle_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(TalveNia.Framework.Message param0) { func.Call(param0); }
        public void CallWithSelf(TalveNia.Framework.Message param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Reads a bool back from Lua for a ScheduleBase argument, so Lua decides which schedules the
    /// predicate accepts.
    /// </summary>
    class System_Predicate_TalveNia_Framework_ScheduleBase_Event : LuaDelegate
    {
        public System_Predicate_TalveNia_Framework_ScheduleBase_Event(LuaFunction func) : base(func) { }
        public System_Predicate_TalveNia_Framework_ScheduleBase_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public bool Call(TalveNia.Framework.ScheduleBase param0) { return func.Invoke<TalveNia.Framework.ScheduleBase, bool>(param0); }
        public bool CallWithSelf(TalveNia.Framework.ScheduleBase param0) { return func.Invoke<LuaTable, TalveNia.Framework.ScheduleBase, bool>(self, param0); }
    }

    /// <summary>
    /// Forwards one float; void, self first in CallWithSelf.
    /// </summary>
    class System_Action_float_Event : LuaDelegate
    {
        public System_Action_float_Event(LuaFunction func) : base(func) { }
        public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(float param0) { func.Call(param0); }
        public void CallWithSelf(float param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards the AudioPlayer argument; void.
    /// </summary>
    class System_Action_TalveNia_Framework_AudioPlayer_Event : LuaDelegate
    {
        public System_Action_TalveNia_Framework_AudioPlayer_Event(LuaFunction func) : base(func) { }
        public System_Action_TalveNia_Framework_AudioPlayer_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(TalveNia.Framework.AudioPlayer param0) { func.Call(param0); }
        public void CallWithSelf(TalveNia.Framework.AudioPlayer param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards a GameObject and a LuaTable. In CallWithSelf, Lua therefore receives two tables,
    /// self first and then this argument; void.
    /// </summary>
    class TalveNia_Framework_GUISceneLua_LoadUICallback_Event : LuaDelegate
    {
        public TalveNia_Framework_GUISceneLua_LoadUICallback_Event(LuaFunction func) : base(func) { }
        public TalveNia_Framework_GUISceneLua_LoadUICallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, LuaInterface.LuaTable param1) { func.Call(param0, param1); }
        public void CallWithSelf(UnityEngine.GameObject param0, LuaInterface.LuaTable param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards one UnityEngine.Object; void, self first in CallWithSelf.
    /// </summary>
    class System_Action_UnityEngine_Object_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Object_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Object_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Object param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.Object param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards the AssetBundle argument; void.
    /// </summary>
    class System_Action_UnityEngine_AssetBundle_Event : LuaDelegate
    {
        public System_Action_UnityEngine_AssetBundle_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_AssetBundle_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.AssetBundle param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.AssetBundle param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards the Texture argument, after self in CallWithSelf; void.
    /// </summary>
    class System_Action_UnityEngine_Texture_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Texture_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Texture_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Texture param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.Texture param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards one string; System.String here is the same type as string elsewhere in this file.
    /// </summary>
    class System_Action_string_Event : LuaDelegate
    {
        public System_Action_string_Event(LuaFunction func) : base(func) { }
        public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.String param0) { func.Call(param0); }
        public void CallWithSelf(System.String param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards the AudioClip argument; void, self first in CallWithSelf.
    /// </summary>
    class System_Action_UnityEngine_AudioClip_Event : LuaDelegate
    {
        public System_Action_UnityEngine_AudioClip_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_AudioClip_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.AudioClip param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.AudioClip param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards an int and then a ZStreamReader, in that order, with self first in CallWithSelf;
    /// void.
    /// </summary>
    class System_Action_int_ZUtil_ZStreamReader_Event : LuaDelegate
    {
        public System_Action_int_ZUtil_ZStreamReader_Event(LuaFunction func) : base(func) { }
        public System_Action_int_ZUtil_ZStreamReader_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Int32 param0, ZUtil.ZStreamReader param1) { func.Call(param0, param1); }
        public void CallWithSelf(System.Int32 param0, ZUtil.ZStreamReader param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards the Purchasing Product argument; void, self first in CallWithSelf.
    /// </summary>
    class System_Action_UnityEngine_Purchasing_Product_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Purchasing_Product_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Purchasing_Product_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Purchasing.Product param0) { func.Call(param0); }
        public void CallWithSelf(UnityEngine.Purchasing.Product param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards an EPlatformType enum value; void, self first in CallWithSelf.
    /// </summary>
    class System_Action_TalveNia_Framework_UnityServerTools_EPlatformType_Event : LuaDelegate
    {
        public System_Action_TalveNia_Framework_UnityServerTools_EPlatformType_Event(LuaFunction func) : base(func) { }
        public System_Action_TalveNia_Framework_UnityServerTools_EPlatformType_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(TalveNia.Framework.UnityServerTools.EPlatformType param0) { func.Call(param0); }
        public void CallWithSelf(TalveNia.Framework.UnityServerTools.EPlatformType param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards one bool; void, self first in CallWithSelf.
    /// </summary>
    class System_Action_bool_Event : LuaDelegate
    {
        public System_Action_bool_Event(LuaFunction func) : base(func) { }
        public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Boolean param0) { func.Call(param0); }
        public void CallWithSelf(System.Boolean param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Parameterless void wrapper; CallWithSelf passes self alone.
    /// </summary>
    class KTPlay_KTPlayDelegate_Event : LuaDelegate
    {
        public KTPlay_KTPlayDelegate_Event(LuaFunction func) : base(func) { }
        public KTPlay_KTPlayDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call() { func.Call(); }
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// Forwards the reward argument, after self in CallWithSelf; void.
    /// </summary>
    class KTPlay_KTPlayRewardsDelegate_Event : LuaDelegate
    {
        public KTPlay_KTPlayRewardsDelegate_Event(LuaFunction func) : base(func) { }
        public KTPlay_KTPlayRewardsDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(KTPlayReward param0) { func.Call(param0); }
        public void CallWithSelf(KTPlayReward param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards one bool; void.
    /// </summary>
    class KTPlay_KTPlayActivityStatusDelegate_Event : LuaDelegate
    {
        public KTPlay_KTPlayActivityStatusDelegate_Event(LuaFunction func) : base(func) { }
        public KTPlay_KTPlayActivityStatusDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Boolean param0) { func.Call(param0); }
        public void CallWithSelf(System.Boolean param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards one bool, after self in CallWithSelf; void.
    /// </summary>
    class KTPlay_KTPlayAvailabilityChangedDelegate_Event : LuaDelegate
    {
        public KTPlay_KTPlayAvailabilityChangedDelegate_Event(LuaFunction func) : base(func) { }
        public KTPlay_KTPlayAvailabilityChangedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Boolean param0) { func.Call(param0); }
        public void CallWithSelf(System.Boolean param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards one string; void, self first in CallWithSelf.
    /// </summary>
    class KTPlay_KTPlayDeepLinkDelegate_Event : LuaDelegate
    {
        public KTPlay_KTPlayDeepLinkDelegate_Event(LuaFunction func) : base(func) { }
        public KTPlay_KTPlayDeepLinkDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.String param0) { func.Call(param0); }
        public void CallWithSelf(System.String param0) { func.Call(self, param0); }
    }

    /// <summary>
    /// Forwards a string and then the notification event value, in that order; void, self first in
    /// CallWithSelf.
    /// </summary>
    class KTPlay_KTPlayInterstitialNotificationDelegate_Event : LuaDelegate
    {
        public KTPlay_KTPlayInterstitialNotificationDelegate_Event(LuaFunction func) : base(func) { }
        public KTPlay_KTPlayInterstitialNotificationDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.String param0, KTPlay.KTInterstialNotificationEvent param1) { func.Call(param0, param1); }
        public void CallWithSelf(System.String param0, KTPlay.KTInterstialNotificationEvent param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards a bool and then a user object; void, so Lua gets three arguments in CallWithSelf.
    /// </summary>
    class KTAccountManager_KTLoginStatusChangeDelegate_Event : LuaDelegate
    {
        public KTAccountManager_KTLoginStatusChangeDelegate_Event(LuaFunction func) : base(func) { }
        public KTAccountManager_KTLoginStatusChangeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Boolean param0, KTUser param1) { func.Call(param0, param1); }
        public void CallWithSelf(System.Boolean param0, KTUser param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Forwards a user object and then an error object, in that order; void, self first in
    /// CallWithSelf.
    /// </summary>
    class KTAccountManager_KTGetUserProfileDelegate_Event : LuaDelegate
    {
        public KTAccountManager_KTGetUserProfileDelegate_Event(LuaFunction func) : base(func) { }
        public KTAccountManager_KTGetUserProfileDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(KTUser param0, KTError param1) { func.Call(param0, param1); }
        public void CallWithSelf(KTUser param0, KTError param1) { func.Call(self, param0, param1); }
    }

    /// <summary>
    /// Same parameter list as the profile wrapper above, a user object and then an error object;
    /// void.
    /// </summary>
    class KTAccountManager_KTShowLoginViewDelegate_Event : LuaDelegate
    {
        public KTAccountManager_KTShowLoginViewDelegate_Event(LuaFunction func) : base(func) { }
        public KTAccountManager_KTShowLoginViewDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(KTUser param0, KTError param1) { func.Call(param0, param1); }
        public void CallWithSelf(KTUser param0, KTError param1) { func.Call(self, param0, param1); }
    }
}
