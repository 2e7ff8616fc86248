/*
 * Holds localized strings loaded from XML, grouped by language and read by key through one shared
 * instance created on first use. AddFromFile and AddXmlText parse a document whose root children
 * are named after languages. Each T element under a language child adds or overwrites an
 * ID-to-Value entry in that language's table, and each new language name is recorded in load
 * order. CurrLanguage accepts only languages already loaded, so XML must be added before
 * switching. GetText and FormatText read the current language's table and fall back to the default
 * one.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System;

namespace TalveNia {
    public class LanguageMgr {
        private const string tabel_Head = "T";
        private const string key_key = "ID";
        private const string key_value = "Value";
        private const string default_Language = "CN";
        private static LanguageMgr m_instance;
        public static LanguageMgr Self {
            get {
                // The instance is built lazily on the first read of Self, and every later read
                // returns that same object.
                if (m_instance == null) { m_instance = new LanguageMgr(); }
                return m_instance;
            }
        }

        /// <summary>
        /// Starts as the default language even when no table under that name has been loaded yet.
        /// </summary>
        private string current_Language = default_Language;
        public string CurrLanguage {
            get {
                return current_Language;
            }
            set {
                // Only a language with a loaded table is accepted, so a name must arrive through
                // AddFromFile or AddXmlText before it can be selected.
                if (m_dic_table.ContainsKey(value)) {
                    current_Language = value;
                } else {
                    throw new ArrayTypeMismatchException("没有加载语言组" + value);
                }
            }
        }

        private List<string> m_lLanguageTypes = new List<string>();
        public string[] LanguageTypes { get { return m_lLanguageTypes.ToArray(); } }

        /// <summary>
        /// Maps each language name to its ID-to-Value table; its keys are the same names listed in
        /// m_lLanguageTypes.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> m_dic_table = new Dictionary<string, Dictionary<string, string>>();
        private LanguageMgr() { }


        /// <summary>
        /// 从文件加载，并且保存在内部
        /// </summary>
        /// <param name="filePath"></param>
        public void AddFromFile(string filePath) {
            string err = _LoadWithFile(filePath);
            if (!string.IsNullOrEmpty(err)) { throw new IOException(err); }
        }
        /// <summary>
        /// 从文本中加载，并且保存在内部
        /// </summary>
        /// <param name="xmlText"></param>
        public void AddXmlText(string xmlText) {
            string err = _LoadWithText(xmlText);
            if (!string.IsNullOrEmpty(err)) { throw new XmlException(err); }
        }
        public string GetText(string key) {
            string result = null;
            Dictionary<string, string> table;
            // If the current language has no table, the default one is used; if that is also
            // missing, the indexer throws KeyNotFoundException.
            if (!m_dic_table.TryGetValue(current_Language, out table)) { table = m_dic_table[default_Language]; }
            if (table.TryGetValue(key, out result)) {
                return result;
            } else {
                // An unknown key yields an empty string, not null.
                return string.Empty;
            }
        }
        public string FormatText(string key, params object[] _args) {
            string str = GetText(key);
            // Empty lookups skip formatting, so a missing key never reaches string.Format; for
            // example, a Value of "Hi {0}" with argument 5 gives "Hi 5".
            if (string.IsNullOrEmpty(str)) { return string.Empty; }
            return string.Format(str, _args);
        }

        #region====Private

        string _LoadWithFile(string filePath) {
            if (File.Exists(filePath)) {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources referenced by the document are not fetched
                // while loading.
                doc.XmlResolver = null;
                doc.Load(filePath);
                if (_ParseXML(doc.DocumentElement)) {
                    return "<LanguageMgr>XML解析失败：" + filePath;
                } else {
                    doc = null;
                    return null;
                }
            }
            return "<LanguageMgr>没有找到文件：" + filePath;
        }
        string _LoadWithText(string xmlText) {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlText);
            if (_ParseXML(doc.DocumentElement)) {
                doc = null;
                return "<LanguageMgr>XML解析失败";
            } else {
                doc = null;
                return null;
            }
        }
        bool _ParseXML(XmlElement _root) {
            if (_root == null) { return false; }
            XmlNode node;
            for (int i = 0; i < _root.ChildNodes.Count; i++) {
                node = _root.ChildNodes[i];
                XmlElement element = node as XmlElement;
                if (element == null) { continue; }
                Dictionary<string, string> table;
                // The first section seen for a language creates its table; later sections with the
                // same name, in this or later loads, merge into it.
                if (!m_dic_table.TryGetValue(node.Name, out table)) {
                    table = new Dictionary<string, string>();
                    m_dic_table.Add(node.Name, table);
                    m_lLanguageTypes.Add(node.Name);
                }
                _PushFoundValue(element, table);
            }
            return false;
        }

        void _PushFoundValue(XmlElement _root, Dictionary<string, string> _table) {
            XmlElement child = null;
            // The body runs exactly once, since the loop condition is false.
            do {
                string k;
                string v;
                for (int i = 0; i < _root.ChildNodes.Count; i++) {
                    child = _root.ChildNodes[i] as XmlElement;
                    // Only direct children named T are read; missing ID or Value attributes come
                    // back from GetAttribute as empty strings.
                    if (child != null && child.Name == tabel_Head) {
                        k = child.GetAttribute(key_key);
                        v = child.GetAttribute(key_value);
                        // A repeated ID replaces the earlier value, so the last loaded entry wins.
                        if (_table.ContainsKey(k)) {
                            _table[k] = v;
                        } else {
                            _table.Add(k, v);
                        }
                    }
                }
            } while (false) ;
        }
        #endregion

    }
}
