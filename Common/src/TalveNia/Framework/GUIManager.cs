/*
 * Holds no state; the constructor ignores the facade it is given.
 */
namespace TalveNia.Framework
{
    /// <summary>
    /// GUI管理器
    /// </summary>
    public class GUIManager
    {
        public GUIManager(Facade facade)
        {
        }
    }
}
