namespace TalveNia.Framework
{
    /// <summary>
    /// GUI管理器
    /// </summary>
    public class GUIManager
    {
        private readonly Facade m_facade;

        public GUIManager(Facade facade)
        {
            m_facade = facade;
        }
    }
}
