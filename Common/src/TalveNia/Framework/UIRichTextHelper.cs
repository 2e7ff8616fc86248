/*
 * Holds one static string cache for the whole process; ClearCache empties it for every caller.
 */
using System.Collections.Generic;

namespace TalveNia.Framework
{
    /// <summary>
    /// UILabel 富文本解析缓存
    /// </summary>
    public static class UIRichTextHelper
    {
        private static readonly Dictionary<string, string> m_cache = new Dictionary<string, string>();

        public static void ClearCache()
        {
            m_cache.Clear();
        }
    }
}
