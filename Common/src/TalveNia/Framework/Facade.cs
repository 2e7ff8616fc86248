/*
 * Abstract MonoBehaviour that runs the framework's lifecycle: Awake calls InitFramework, Start
 * loads the language table from Resources into LanguageMgr when present and then calls StartUp,
 * and Update ticks each installed ticker once a frame in install order. The tickers share one list
 * that ClearManagers and OnDestroy also walk.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 框架入口：Awake创建管理器，Start启动，Update驱动已安装的Ticker
    /// </summary>
    public abstract class Facade : MonoBehaviour
    {
        /// <summary>
        /// The language table that ships in Resources.
        /// </summary>
        public const string LanguageResource = "Language/Language";

        /// <summary>
        /// Only stored here by Pause; subclasses read it.
        /// </summary>
        protected bool m_bIsPause;

        private readonly List<ITicker> m_tickers = new List<ITicker>();

        protected abstract void InitFramework();

        protected abstract void StartUp();

        protected virtual void Awake()
        {
            InitFramework();
        }

        protected virtual void Start()
        {
            TextAsset lang = Resources.Load<TextAsset>(LanguageResource);
            // A missing table is skipped, so StartUp still runs with no texts loaded.
            if (lang != null)
            {
                LanguageMgr.Self.AddXmlText(lang.text);
            }
            StartUp();
        }

        protected virtual void Update()
        {
            for (int i = 0; i < m_tickers.Count; ++i)
            {
                m_tickers[i].Tick();
            }
        }

        /// <summary>
        /// The ticker is kept and ticked whatever its Init answers; the answer is handed back.
        /// </summary>
        protected bool InstallTicker(ITicker ticker)
        {
            m_tickers.Add(ticker);
            return ticker.Init(this);
        }

        public virtual void ClearManagers()
        {
            for (int i = 0; i < m_tickers.Count; ++i)
            {
                m_tickers[i].Clear();
            }
        }

        public virtual void Pause(bool bIsPause)
        {
            m_bIsPause = bIsPause;
        }

        protected virtual void OnDestroy()
        {
            for (int i = 0; i < m_tickers.Count; ++i)
            {
                m_tickers[i].Destroy();
            }
            // Emptied after the loop; clearing first would skip every Destroy.
            m_tickers.Clear();
        }
    }
}
