using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 网络管理器
    /// </summary>
    public class NetworkManager : ITicker
    {
        private readonly HttpBytesDelegate m_http = new HttpBytesDelegate();

        /// <summary>
        /// HTTP请求队列；结果由ScheduleManager在主线程回调
        /// </summary>
        public HttpBytesDelegate Http { get { return m_http; } }

        /// <summary>
        /// False when the device has no network, so the start runs NetworkBreakCommand.
        /// </summary>
        public bool Init(Facade facade)
        {
            return m_http.Init();
        }

        public void Tick() { }

        /// <summary>
        /// Drops the waiting requests; the one in flight still completes.
        /// </summary>
        public void Clear() { m_http.ClearWaittingQueue(); }

        public void Destroy() { }
    }
}
