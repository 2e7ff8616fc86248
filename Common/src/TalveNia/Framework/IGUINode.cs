/*
 * Contract for one screen: its name, a same-name check, and open, hide and close.
 */
namespace TalveNia.Framework
{
    /// <summary>
    /// 界面栈中的一个界面节点
    /// </summary>
    public interface IGUINode
    {
        string GetGUIName();

        bool CheckSameNode(string name);

        void FastClose();

        void FastHide();

        void OpenUI();
    }
}
