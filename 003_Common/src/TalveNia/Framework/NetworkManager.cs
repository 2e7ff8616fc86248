using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 网络管理器
    /// </summary>
    public class NetworkManager : ITicker
    {
        /// <summary>
        /// False when the device has no network, so the start runs NetworkBreakCommand.
        /// </summary>
        public bool Init(Facade facade)
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        public void Tick() { }

        public void Clear() { }

        public void Destroy() { }
    }
}
