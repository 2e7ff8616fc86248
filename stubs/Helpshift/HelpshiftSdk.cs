// Stand-in for the Helpshift SDK (in-app support: FAQs and conversations). No support service runs:
// each call is recorded in Calls as "method(args)", the config map as its keys and values.
using System.Collections.Generic;
using System.Linq;

namespace Helpshift
{
    public class HelpshiftSdk
    {
        public static readonly List<string> Calls = new List<string>();
        private static HelpshiftSdk m_instance;

        public static HelpshiftSdk getInstance()
        {
            if (m_instance == null) { m_instance = new HelpshiftSdk(); }
            return m_instance;
        }

        public void install(string apiKey, string domainName, string appId, Dictionary<string, object> configMap)
        {
            Record("install", domainName + "," + appId, configMap);
        }

        public void showFAQs(Dictionary<string, object> configMap) { Record("showFAQs", "", configMap); }
        public void showFAQSection(string sectionPublishId, Dictionary<string, object> configMap) { Record("showFAQSection", sectionPublishId, configMap); }
        public void showSingleFAQ(string questionPublishId, Dictionary<string, object> configMap) { Record("showSingleFAQ", questionPublishId, configMap); }
        public void showConversation(Dictionary<string, object> configMap) { Record("showConversation", "", configMap); }

        private static void Record(string method, string args, Dictionary<string, object> configMap)
        {
            string config = configMap == null ? "" : string.Join(",", configMap.Select(p => p.Key + "=" + p.Value));
            Calls.Add(method + "(" + args + ")" + (config.Length > 0 ? "{" + config + "}" : ""));
        }
    }
}
