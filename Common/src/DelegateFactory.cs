public partial class DelegateFactory 
{
    /// <summary>
    /// Each static field holds at most one delegate of its own type, shared by all code in the
    /// class, and starts out null until something assigns it. Delegate types are matched by
    /// declared type and not by signature, so two delegate types with the same parameters still
    /// each need their own field.
    /// </summary>
    private static System.Action action;
    /// <summary>
    /// UnityAction and System.Action both take no arguments and return nothing, yet neither
    /// converts to the other, so an instance of one cannot be stored in the other's field without
    /// wrapping it.
    /// </summary>
    private static UnityEngine.Events.UnityAction unityAction;
    private static System.Predicate<System.Int32> predicateInt;
    private static System.Action<System.Int32> actionInt;
    /// <summary>
    /// A Comparison returns a negative, zero or positive int to order its two arguments, as
    /// List.Sort expects; for example, comparing 3 with 7 by subtraction gives -4, which puts 3
    /// first.
    /// </summary>
    private static System.Comparison<System.Int32> comparisonInt;
    private static UnityEngine.Camera.CameraCallback cameraCallback;
    private static UnityEngine.Application.LowMemoryCallback lowMemoryCallback;
    /// <summary>
    /// Unity's advertising-identifier request reports its result through this type with three
    /// values: the identifier string, a tracking flag and an error message.
    /// </summary>
    private static UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallback;
    /// <summary>
    /// Matches Application's log events: it receives the message text, the stack trace and the
    /// LogType for each log entry.
    /// </summary>
    private static UnityEngine.Application.LogCallback logCallback;
    /// <summary>
    /// Unity calls the reader with a float array to fill with samples, and calls the set-position
    /// callback with the new sample position when playback seeks.
    /// </summary>
    private static UnityEngine.AudioClip.PCMReaderCallback pcmReaderCallback;
    private static UnityEngine.AudioClip.PCMSetPositionCallback pcmSetPositionCallback;
    /// <summary>
    /// The UICamera delegates, including the input hooks, are kept apart from the UIEventListener
    /// ones further down.
    /// </summary>
    private static UICamera.GetKeyStateFunc getKeyStateFunc;
    private static UICamera.GetAxisFunc getAxisFunc;
    private static UICamera.GetAnyKeyFunc getAnyKeyFunc;
    private static UICamera.GetMouseDelegate getMouseDelegate;
    private static UICamera.GetTouchDelegate getTouchDelegate;
    private static UICamera.RemoveTouchDelegate removeTouchDelegate;
    private static UICamera.OnScreenResize onScreenResize;
    private static UICamera.OnCustomInput onCustomInput;
    private static UICamera.OnSchemeChange onSchemeChange;
    /// <summary>
    /// UICamera.VoidDelegate and UIEventListener.VoidDelegate share a name but are separate nested
    /// types, so the camera and listener prefixes keep one field for each.
    /// </summary>
    private static UICamera.VoidDelegate cameraVoidDelegate;
    private static UICamera.BoolDelegate cameraBoolDelegate;
    private static UICamera.FloatDelegate cameraFloatDelegate;
    private static UICamera.VectorDelegate cameraVectorDelegate;
    private static UICamera.ObjectDelegate cameraObjectDelegate;
    private static UICamera.KeyCodeDelegate cameraKeyCodeDelegate;
    private static UICamera.MoveDelegate cameraMoveDelegate;
    private static UICamera.GetTouchCountCallback getTouchCountCallback;
    private static UICamera.GetTouchCallback getTouchCallback;
    private static UIPanel.OnGeometryUpdated onGeometryUpdated;
    private static UIPanel.OnClippingMoved onClippingMoved;
    private static UIPanel.OnCreateMaterial onCreateMaterial;
    private static UIDrawCall.OnCreateDrawCall onCreateDrawCall;
    private static UIWidget.OnDimensionsChanged onDimensionsChanged;
    private static UIWidget.OnPostFillCallback onPostFillCallback;
    private static UIDrawCall.OnRenderCallback onRenderCallback;
    private static UIWidget.HitCheck hitCheck;
    private static UIPopupList.LegacyEvent legacyEvent;
    private static UILabel.ModifierFunc modifierFunc;
    private static UIProgressBar.OnDragFinished progressBarOnDragFinished;
    private static UIProgressBar.OnDraging progressBarOnDraging;
    private static UIGrid.OnReposition gridOnReposition;
    /// <summary>
    /// Orders two Transforms in the same negative, zero or positive form as the int comparison
    /// above.
    /// </summary>
    private static System.Comparison<UnityEngine.Transform> comparisonTransform;
    private static UITable.OnReposition tableOnReposition;
    private static UIScrollView.OnDragNotification onDragNotification;
    private static UIToggle.Validate toggleValidate;
    private static UIEventListener.VoidDelegate listenerVoidDelegate;
    private static UIEventListener.BoolDelegate listenerBoolDelegate;
    private static UIEventListener.FloatDelegate listenerFloatDelegate;
    private static UIEventListener.VectorDelegate listenerVectorDelegate;
    private static UIEventListener.ObjectDelegate listenerObjectDelegate;
    private static UIEventListener.KeyCodeDelegate listenerKeyCodeDelegate;
    private static UIInput.OnValidate inputOnValidate;
    private static SpringPanel.OnFinished springPanelOnFinished;
    private static UICenterOnChild.OnCenterCallback centerOnChildCallback;
    private static EventDelegate.Callback eventDelegateCallback;
    private static UICenterOnChildByCustom.OnCenterCallback centerOnChildByCustomCallback;
    private static TalveNia.Framework.MessageHandle messageHandle;
    /// <summary>
    /// The predicates here and for GameObject and int return true for items that match and false
    /// for the rest.
    /// </summary>
    private static System.Predicate<TalveNia.Framework.ScheduleBase> predicateSchedule;
    private static System.Action<System.Single> actionFloat;
    private static System.Action<TalveNia.Framework.AudioPlayer> actionAudioPlayer;
    private static TalveNia.Framework.GUISceneLua.LoadUICallback loadUICallback;
    private static System.Action<UnityEngine.Object> actionObject;
    private static System.Action<UnityEngine.AssetBundle> actionAssetBundle;
    private static System.Action<UnityEngine.Texture> actionTexture;
    private static System.Action<System.String> actionString;
    private static System.Action<UnityEngine.AudioClip> actionAudioClip;
    /// <summary>
    /// The only field whose delegate takes two parameters: an int followed by a ZStreamReader.
    /// </summary>
    private static System.Action<System.Int32, ZUtil.ZStreamReader> actionIntStreamReader;
    private static System.Action<UnityEngine.Purchasing.Product> actionProduct;
    private static System.Action<TalveNia.Framework.UnityServerTools.EPlatformType> actionPlatformType;
    private static System.Action<System.Boolean> actionBool;
    /// <summary>
    /// Both the KTPlay and KTAccountManager blocks store one field for each callback type those
    /// classes declare here.
    /// </summary>
    private static KTPlay.KTPlayDelegate ktPlayDelegate;
    private static KTPlay.KTPlayRewardsDelegate ktPlayRewardsDelegate;
    private static KTPlay.KTPlayActivityStatusDelegate ktPlayActivityStatusDelegate;
    private static KTPlay.KTPlayAvailabilityChangedDelegate ktPlayAvailabilityChangedDelegate;
    private static KTPlay.KTPlayDeepLinkDelegate ktPlayDeepLinkDelegate;
    private static KTPlay.KTPlayInterstitialNotificationDelegate ktPlayInterstitialNotificationDelegate;
    private static KTAccountManager.KTLoginStatusChangeDelegate loginStatusChangeDelegate;
    private static KTAccountManager.KTGetUserProfileDelegate getUserProfileDelegate;
    private static KTAccountManager.KTShowLoginViewDelegate showLoginViewDelegate;
    private static KTAccountManager.KTLoginWithGameUserDelegate loginWithGameUserDelegate;
    private static KTAccountManager.KTUpdateProfileDelegate updateProfileDelegate;
    private static KTAccountManager.KTUpdateVipLevelDelegate updateVipLevelDelegate;
    private static UICustomScrollView.OnDragFinished customScrollViewOnDragFinished;
    private static UIGridScrollBase.InitItem gridScrollInitItem;
    private static UIGridScrollBase.UpdateItem gridScrollUpdateItem;
    private static System.Predicate<UnityEngine.GameObject> predicateGameObject;
    private static Common.MessageHelper.MessageHandler messageHandler;
    private static BattleLogic.HonorSkillDisplayManager.HonorSkillDisplayHanlder honorSkillDisplayHandler;
    /// <summary>
    /// The static fields are filled only through what Register does, so any code that reads them
    /// gets null unless Init, or something else, has assigned them first. Each call to Init runs
    /// Register again.
    /// </summary>
    public static void Init()
    {
        Register();

    }
}
