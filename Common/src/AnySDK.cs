/*
 * Forwards login, payment, role submission, account switching and logout to static methods of the
 * Java class com.unity3d.player.UnityPlayerWithAnySDK through Unity's Android bridge. Each method
 * logs a warning, opens a new AndroidJavaClass handle, calls one static Java method by name, and
 * disposes the handle when the using block ends.
 */
using UnityEngine;
using UnityEngine.Assertions;

public class AnySDK : BaseSDK
{
    public AnySDK()
    {
    }
    // 登录
    public override void Login()
    {
        Debug.LogWarning("Any SDK Login");
        // The Java method is looked up by its name string at runtime, so each name must match the
        // Java class exactly.
        using (AndroidJavaClass mo = new AndroidJavaClass("com.unity3d.player.UnityPlayerWithAnySDK"))
        {
            mo.CallStatic("login");
        }
    }
    // 支付
    public override void Pay(string jsonData)
    {
        Debug.LogWarning("Any SDK Pay\n" + jsonData);
        using (AndroidJavaClass mo = new AndroidJavaClass("com.unity3d.player.UnityPlayerWithAnySDK"))
        {
            // The JSON string is passed to Java as it is, without being parsed here.
            mo.CallStatic("pay", jsonData);
        }
    }

    public override void SubmitLoginGameRole(string jsonData)
    {
        Debug.LogWarning("Any SDK SubmitLoginGameRole" + "\n" + jsonData);
        using (AndroidJavaClass mo = new AndroidJavaClass("com.unity3d.player.UnityPlayerWithAnySDK"))
        {
            mo.CallStatic("submitLoginGameRole", jsonData);
        }
    }
    /// <summary> 账号切换 </summary>
    public override void AccountSwitch()
    {
        Debug.LogWarning("Any SDK AccountSwitch");
        using (AndroidJavaClass mo = new AndroidJavaClass("com.unity3d.player.UnityPlayerWithAnySDK"))
        {
            mo.CallStatic("accountSwitch"); //mono中调用Java函数
        }
    }
    public override void Logout()
    {
        Debug.LogWarning("Any SDK Logout");
        using (AndroidJavaClass mo = new AndroidJavaClass("com.unity3d.player.UnityPlayerWithAnySDK"))
        {
            mo.CallStatic("logout");
        }
    }
}
