/*
 * Contract for tree nodes that must be bound to one player.
 */
namespace BattleLogic
{
    /// <summary>
    /// 绑定球员的节点：每个球员一棵树，建树时把球员交给各节点
    /// </summary>
    public interface IPlayerNode
    {
        void SetPlayer(Player player);
    }
}
