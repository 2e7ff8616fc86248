// Stand-in for the Helpshift SDK (in-app support: FAQs and conversations). No support service runs:
// the calls do nothing.
using System.Collections.Generic;

namespace Helpshift
{
    public class HelpshiftSdk
    {
        private static HelpshiftSdk m_instance;

        public static HelpshiftSdk getInstance()
        {
            if (m_instance == null) { m_instance = new HelpshiftSdk(); }
            return m_instance;
        }

        public void install(string apiKey, string domainName, string appId, Dictionary<string, object> configMap) { }
        public void showFAQs(Dictionary<string, object> configMap) { }
        public void showFAQSection(string sectionPublishId, Dictionary<string, object> configMap) { }
        public void showSingleFAQ(string questionPublishId, Dictionary<string, object> configMap) { }
        public void showConversation(Dictionary<string, object> configMap) { }
    }
}
