/*
 * Wraps the Helpshift SDK behind static calls that open all FAQs, one FAQ section, one FAQ, or a
 * support conversation. Each Show call first runs Initialize, which installs the SDK once with
 * GameSettings credentials and keeps the instance in a static field. OnAppQuit clears that field,
 * so the next call installs again. A null config is replaced with an empty dictionary before it
 * reaches the SDK.
 */
using System.Collections.Generic;
using Helpshift;
using TalveNia.Framework;

/// <summary>
/// 客服（Helpshift）：常见问题与对话界面，首次使用时按 GameSettings 安装SDK
/// </summary>
public static class HelpshiftUtility
{
    private static HelpshiftSdk m_sdk;

    public static void Initialize()
    {
        if (m_sdk == null)
        {
            GameSettings settings = GameSettings.Instance;
            m_sdk = HelpshiftSdk.getInstance();
            m_sdk.install(settings.HelpshiftApiKey, settings.HelpshiftDomain, settings.HelpshiftAppId, new Dictionary<string, object>());
        }
    }

    public static void ShowAllFAQs(Dictionary<string, object> config = null)
    {
        Initialize();
        m_sdk.showFAQs(config ?? new Dictionary<string, object>());
    }

    public static void ShowFAQSection(int section, Dictionary<string, object> config = null)
    {
        Initialize();
        // The SDK call takes the id as a string, so an integer section such as 12 is passed as
        // "12".
        m_sdk.showFAQSection(section.ToString(), config ?? new Dictionary<string, object>());
    }

    public static void ShowSingleFAQ(int faq, Dictionary<string, object> config = null)
    {
        Initialize();
        m_sdk.showSingleFAQ(faq.ToString(), config ?? new Dictionary<string, object>());
    }

    /// <summary>
    /// 退出时放下SDK，下次使用重新安装
    /// </summary>
    public static void OnAppQuit()
    {
        m_sdk = null;
    }

    public static void showConversation(Dictionary<string, object> config = null)
    {
        Initialize();
        m_sdk.showConversation(config ?? new Dictionary<string, object>());
    }
}
