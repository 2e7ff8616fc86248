/*
 * Drives the loading screen. Awake binds the labels, progress bar and button, keeps the UI root
 * alive across scene loads and registers handlers on AppFacade.Msg. Those messages then update the
 * screen until HideLoading destroys the root. A coroutine refreshes the notices and shows a random
 * tip every three seconds. The login button stays hidden until a LoginNotice message carries
 * "true", and clicking it sends ClickLoginNoticeButton through the same message system.
 */
using UnityEngine;
using System.Collections;
using TalveNia.Framework;
using System;


public class UILoading : MonoBehaviour
{
    // ui系统root物体
    private GameObject go_root;
    // 百分比
    public GameObject go_precent;
    // 把tips更改为困境回忆的文本
    public GameObject go_tips;
    // 描述文本
    public GameObject go_desc;
    // 版本文本
    public GameObject go_ver;    
    // 进度条
    public GameObject go_progress;
    // 防沉迷通告
    public GameObject go_notice;
	public GameObject go_copyright;
    // login按钮
    public GameObject go_button_login;
    // login按钮的文本
    public GameObject go_label_login;

    private UILabel precent;
    private UILabel tips;
    private UILabel message;
    private UILabel ver;
    private UIProgressBar progress;
    private UILabel notice;
    private UILabel copyright;
    private UIButton button_login;
    private UILabel label_login;
    private static EventDelegate.Callback htc;

    void Awake()
    {
        go_root = GameObject.Find("UIRoot");
        // The root outlives scene changes and is only removed by _CloseLoading.
        GameObject.DontDestroyOnLoad(go_root);

        this.precent = this.go_precent.GetComponent<UILabel>();
        this.tips = this.go_tips.GetComponent<UILabel>();
        this.message = this.go_desc.GetComponent<UILabel>();
        this.ver = this.go_ver.GetComponent<UILabel>();
        this.progress = this.go_progress.GetComponent<UIProgressBar>();
        this.notice = this.go_notice.GetComponent<UILabel>();
		this.copyright = this.go_copyright.GetComponent<UILabel>();
        this.button_login = this.go_button_login.GetComponent<UIButton>();
        this.label_login = this.go_label_login.GetComponent<UILabel>();

        // With stored AssetVersion 12 the label reads "ver:12." followed by the sub-channel.
        this.ver.text = "ver:" + this._GetVersion() + "." + GameSettings.Instance.SubChannel;
        this.message.text = "";
        this.tips.text = "";
        this.precent.text = "";
        this.progress.value = 0;
        this.label_login.text = "重新登录";
        this.go_button_login.SetActive(false);

        AppFacade.Msg.RegisterByID((int)MsgID.LoadingProgress, this._RefreshProgress);
        AppFacade.Msg.RegisterByID((int)MsgID.LoadingMessage, this._RefreshMessage);
        AppFacade.Msg.RegisterByID((int)MsgID.HideLoading, this._CloseLoading);
        AppFacade.Msg.RegisterByID((int)MsgID.LoadingVersion, this._RefreshVersion);
        AppFacade.Msg.RegisterByID((int)MsgID.LoginNotice, this._IsShowThirdLoginButton);

        EventDelegate.Add(this.button_login.onClick,
            delegate()
            {
                AppFacade.Msg.SendByID((int)MsgID.ClickLoginNoticeButton);
            });
    }

    IEnumerator _UpdateTips()
    {
        // The first lookup waits until the end of the first frame.
        yield return new WaitForEndOfFrame();
        while (true)
        {
            this.notice.text = AppFacade.Text.GetText("Login_notice1");
			this.copyright.text = AppFacade.Text.GetText("Login_notice2");
			// Random.Range with ints excludes the maximum, so tips 1 to 29 are chosen.
			this.tips.text = AppFacade.Text.GetText("Lodding_tip" + UnityEngine.Random.Range(1, 30));
            yield return new WaitForSeconds(3f);
        }
    }

    private int _GetVersion()
    {
        // Falls back to StartUpConstValue.AppVersion when no AssetVersion has been stored.
        return PlayerPrefs.GetInt("AssetVersion", StartUpConstValue.AppVersion);
    }

    void Start()
    {
        StartCoroutine(_UpdateTips());
    }

    void _RefreshProgress(Message _msg)
    {
        // Only the upper bound is clamped. A body of "0.456" shows "46%" because F0 rounds 45.6,
        // and "1.2" shows 100%. A non-numeric body makes float.Parse throw.
        float value = Mathf.Min(float.Parse(_msg.Body.ToString()), 1f);
        this.precent.text = (value * 100f).ToString("F0") + "%";
        this.progress.value = value;
    }

    void _RefreshMessage(Message _msg)
    {
        this.message.text = _msg.Body.ToString();
    }

    void _RefreshVersion(Message _msg)
    {
        // int.Parse throws if the body is not an integer. The label gains a second line with the
        // server version beside the local one.
        int serverVersion = int.Parse(_msg.Body.ToString());
        this.ver.text = "ver:" + this._GetVersion() + "." + GameSettings.Instance.SubChannel + "\nrem:" + serverVersion + "." + GameSettings.Instance.SubChannel;
    }

    void _IsShowThirdLoginButton(Message _msg)
    {
        // The match is exact and case-sensitive, so any other body, such as "True", hides the
        // button.
        if (_msg.Body.ToString().Equals("true") && this.go_button_login)
        {
            this.go_button_login.SetActive(true);
        }
        else
        {
            if (this.go_button_login)
            {
                this.go_button_login.SetActive(false);
            }
        }
    }

    void _CloseLoading(Message _msg)
    {
        GameObject.DestroyObject(go_root);
    }
}
