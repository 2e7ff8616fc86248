/*
 * Login only logs and the other virtual methods do nothing; Create always returns an AnySDK.
 */
using UnityEngine;

public class BaseSDK
{
    /// <summary>
    /// Being protected, this constructor leaves Create or a subclass as the only ways to get an
    /// instance.
    /// </summary>
    protected BaseSDK()
    {
    }
    public static BaseSDK Create()
    {
        return new AnySDK();
    }

    public virtual void Login()
    {
        Debug.LogWarning("Base Login");
    }
    public virtual void Pay(string jsonData)
    {
    }
    public virtual void SubmitLoginGameRole(string jsonData)
    {
    }
    public virtual void AccountSwitch()
    {
    }
    public virtual void Logout()
    {
    }
}
