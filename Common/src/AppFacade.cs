/*
 * Bootstraps the app as a single persistent Unity object that owns every manager and the global
 * message channel. InitFramework runs first: it records the singleton, keeps the object alive
 * across scene loads, defines the shared message IDs and builds the managers. StartUp then
 * installs the audio, schedule, assets and network managers as tickers, and the network result
 * picks the next command. Pause, quit and destroy hooks turn Unity lifecycle events into messages
 * and manager cleanup. Restart tears the message system down and reloads the first scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TalveNia;
using TalveNia.Framework;
using System;

public class AppFacade : TalveNia.Framework.Facade
{
    /// <summary>
    /// Set only in InitFramework; the static accessors below read it.
    /// </summary>
    protected static AppFacade m_instance;

    /// <summary>
    /// Both the object and the script are this facade itself, captured in InitFramework so callers
    /// reach them through the statics.
    /// </summary>
    protected GameObject m_commonObject;
    protected UnityEngine.MonoBehaviour m_commonScript;

    protected ObjectPoolsManager m_ObjectPoolsManager;

    protected LuaManager m_LuaManager;

    protected AudioManager m_AudioManager;

    protected AssetsManager m_AssetsManager;

    protected ScheduleManager m_ScheduleManager;

    protected NetworkManager m_NetworkManager;

    protected GUIManager m_GUIManager;

    public AppFacade() { }

    public static AppFacade Instance { get { return m_instance; } }
    /// <summary>
    /// CommonObject, CommonScript and Text return null before InitFramework has run. The manager
    /// accessors that follow dereference the instance directly, so they need it to exist.
    /// </summary>
    public static GameObject CommonObject { get { if (m_instance == null) { return null; } else { return m_instance.m_commonObject; } } }
    public static UnityEngine.MonoBehaviour CommonScript { get { if (m_instance == null) { return null; } else { return m_instance.m_commonScript; } } }
    /// <summary>
    /// Hands out the shared LanguageMgr.Self once an instance exists; StartUp uses it for the
    /// launch text.
    /// </summary>
    public static TalveNia.LanguageMgr Text { get { if (m_instance == null) { return null; } else { return TalveNia.LanguageMgr.Self; } } }

    [LuaInterface.NoToLuaAttribute]
    public static ObjectPoolsManager ObjPools { get { return m_instance.m_ObjectPoolsManager; } }

    [LuaInterface.NoToLuaAttribute]
    public static TalveNia.Framework.LuaManager Lua { get { return m_instance.m_LuaManager; } }

    public static AudioManager Audios { get { return m_instance.m_AudioManager; } }
    public static AssetsManager Assets { get { return m_instance.m_AssetsManager; } }
    public static ScheduleManager Sche { get { return m_instance.m_ScheduleManager; } }
    public static NetworkManager Net { get { return m_instance.m_NetworkManager; } }
    public static GUIManager Gui { get { return m_instance.m_GUIManager; } }

    /// <summary>
    /// 全局消息系统
    /// </summary>
    public static MessageSystem Msg { get { return MessageSystem.Instance; } }

    /// <summary>
    /// 重启游戏
    /// </summary>
    public void Restart()
    {
        // The downloader is disposed only when the assets manager reports it enabled.
        if (AppFacade.Assets.IsDownloaderEnable)
        {
            AppFacade.Assets.Downloader.Dispose();
        }

        // The message system and helper events are dropped before the scene reload, so listeners
        // from the old session don't receive messages in the new one.
        MessageSystem.Instance.DestroySelf();

        Common.MessageHelper.ClearEvent();
        // Unity's Destroy is deferred to the end of the frame, so the cleanup steps after it still
        // run on a live object.
        Destroy(this.gameObject);
        // Scene index 0 is the first scene in the build settings, which restarts the boot flow.
        SceneManager.LoadScene(0);
        //清空UIlabel 解析缓存文件
        UIRichTextHelper.ClearCache();

        //此处先销毁他
        UnityServerTools.Instance.DestroySelf();

        // Clearing the managers last also clears the Lua pools and runs GC, through this class's
        // override.
        ClearManagers();
    }

    /// <summary>
    /// Entry point from the base Facade; StartUp relies on the managers created here.
    /// </summary>
    protected override void InitFramework()
    {
        // The singleton must be set first, because the static accessors used by later code read
        // it.
        m_instance = this;
        m_commonScript = this;
        m_commonObject = this.gameObject;

        // Keeps the facade and its managers through SceneManager loads; Restart destroys it
        // explicitly.
        DontDestroyOnLoad(this.gameObject);

        //预定义一些通用消息
        MessageSystem.Instance.DefineMessage((int)MessageConstId.APP_UPDATE, "APP_UPDATE");
        // Pause and OnApplicationQuit check IsDefined before sending these, so their definitions
        // must happen here.
        MessageSystem.Instance.DefineMessage((int)MessageConstId.APP_PAUSE, "APP_PAUSE");
        MessageSystem.Instance.DefineMessage((int)MessageConstId.APP_QUIT, "APP_QUIT");
        MessageSystem.Instance.DefineMessage((int)MessageConstId.APP_RESUME, "APP_RESUME");

        MessageSystem.Instance.DefineMessage((int)MessageConstId.COMMON_TEST, "COMMON_TEST");

        MessageSystem.Instance.DefineMessage((int)MessageConstId.NETWORK_BREAK, "NETWORK_BREAK");
        MessageSystem.Instance.DefineMessage((int)MessageConstId.LANUCH_PROGRESS, "LANUCH_PROGRESS");
        MessageSystem.Instance.DefineMessage((int)MessageConstId.LANUCH_MESSAGE, "LANUCH_MESSAGE");
        MessageSystem.Instance.DefineMessage((int)MessageConstId.LANUCH_OPEN, "LANUCH_OPEN");
        MessageSystem.Instance.DefineMessage((int)MessageConstId.LANUCH_CLOSE, "LANUCH_CLOSE");
        MessageSystem.Instance.DefineMessage((int)MessageConstId.LANUCH_VERSION, "LANUCH_VERSION");
        MessageSystem.Instance.DefineMessage((int)MessageConstId.THIRD_LOGIN, "THIRD_LOGIN");
        MessageSystem.Instance.DefineMessage((int)MessageConstId.IS_SHOW_THIRD_LOGIN, "IS_SHOW_THIRD_LOGIN");

        MessageSystem.Instance.DefineMessage((int)MessageConstId.NEW_VERSION_RECOMEND, "NEW_VERSION_RECOMEND");
        // A NEW_VERSION_RECOMEND message runs RecomendedNewVersionCommand; the message is defined
        // on the line before so the ID exists before the handler is registered.
        Msg.RegisterByID((int)MessageConstId.NEW_VERSION_RECOMEND, msg => RecomendedNewVersionCommand.Execute());

        //创建对象池管理器Unity Resources对象
        m_ObjectPoolsManager = new ObjectPoolsManager(this);
        //创建Lua管理器
        m_LuaManager = new LuaManager(this);
        //创建GUI管理器
        m_GUIManager = new GUIManager(this);

        //创建资源加载管理器
        m_AssetsManager = new AssetsManager();

        // Unlike the three managers above, these are built without a reference to the facade.
        m_AudioManager = new AudioManager();

        m_ScheduleManager = new ScheduleManager();

        m_NetworkManager = new NetworkManager();
    }

    /// <summary>
    /// Announces the launch first, then installs the tickers in order; the network manager goes
    /// last because its result decides the next step.
    /// </summary>
    protected override void StartUp()
    {
        Msg.SendByID((int)MessageConstId.LANUCH_MESSAGE, Text.GetText("Login_initialize"));

        InstallTicker(m_AudioManager);
        InstallTicker(m_ScheduleManager);
        InstallTicker(m_AssetsManager);
        // A false result from installing the network ticker runs NetworkBreakCommand instead of
        // StartUpCommand.
        if (InstallTicker(m_NetworkManager) == false)
        {
            NetworkBreakCommand.Execute();
        }
        else
        {
            StartUpCommand.Execute();
        }
    }

    /// <summary>
    /// Runs the base cleanup, then clears the Lua pools and GC only while an instance is set.
    /// </summary>
    public override void ClearManagers()
    {
        base.ClearManagers();
        //清理Lua对象池以及GC
        if (m_instance != null)
            m_LuaManager.Clear();
    }

    /// <summary>
    /// Tears down the pools and Lua, drops unused message registrations, then forces a full GC.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        m_ObjectPoolsManager.Destroy();
        m_LuaManager.Destroy();
        Msg.UnregisterUnuesd();
        System.GC.Collect();
    }

    /// <summary>
    /// Calls that repeat the current state return early, so the pause side effects run once per
    /// change. Pausing notifies Lua, sends APP_PAUSE and then clears the managers; resuming only
    /// notifies Lua and sends APP_RESUME.
    /// </summary>
    public override void Pause(bool bIsPause)
    {
        Debug.LogWarning("AppFacade::Pause");

        if (m_bIsPause == bIsPause) { return; }

        base.Pause(bIsPause);

        if (m_LuaManager != null)
        {
            m_LuaManager.Pause(bIsPause);
        }

        if (bIsPause)
        {
            if (MessageSystem.Instance.IsDefined((int)MessageConstId.APP_PAUSE))
            {
                MessageSystem.Instance.SendByID((int)MessageConstId.APP_PAUSE);
            }
            ClearManagers();
        }
        else if (MessageSystem.Instance.IsDefined((int)MessageConstId.APP_RESUME))
        {
            MessageSystem.Instance.SendByID((int)MessageConstId.APP_RESUME);
        }
    }

    /// <summary>
    /// APP_QUIT is broadcast only when it has been defined.
    /// </summary>
    void OnApplicationQuit()
    {
        Debug.LogWarning("AppFacade::OnApplicationQuit");
        if (MessageSystem.Instance.IsDefined((int)MessageConstId.APP_QUIT))
        {
            MessageSystem.Instance.SendByID((int)MessageConstId.APP_QUIT);
        }
    }

    /// <summary>
    /// Unity's focus pause is routed through Pause, so both paths share its duplicate guard.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {   //此处Pause和OnAPpPause需要保持一致
        Debug.LogWarning("AppFacade::OnApplicationQuit:" + pauseStatus);
        Pause(pauseStatus);
    }
}
