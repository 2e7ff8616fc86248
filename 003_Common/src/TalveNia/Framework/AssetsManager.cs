using System;

namespace TalveNia.Framework
{
    /// <summary>
    /// 资源加载管理器
    /// </summary>
    public class AssetsManager : ITicker
    {
        private IDisposable m_downloader;

        public bool IsDownloaderEnable { get { return m_downloader != null; } }

        public IDisposable Downloader { get { return m_downloader; } }

        public bool Init(Facade facade) { return true; }

        public void Tick() { }

        public void Clear() { }

        public void Destroy()
        {
            if (m_downloader != null)
            {
                m_downloader.Dispose();
                m_downloader = null;
            }
        }
    }
}
