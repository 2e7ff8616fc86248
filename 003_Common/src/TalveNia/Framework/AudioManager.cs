namespace TalveNia.Framework
{
    /// <summary>
    /// 声音管理器
    /// </summary>
    public class AudioManager : ITicker
    {
        public bool Init(Facade facade) { return true; }

        public void Tick() { }

        public void Clear() { }

        public void Destroy() { }
    }
}
