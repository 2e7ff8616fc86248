/*
 * Facade calls Init on install, Tick every frame, Clear and Destroy later.
 */
namespace TalveNia.Framework
{
    /// <summary>
    /// 由Facade安装并每帧驱动的管理器
    /// </summary>
    public interface ITicker
    {
        bool Init(Facade facade);
        void Tick();
        void Clear();
        void Destroy();
    }
}
