/*
 * Base for single-check leaf nodes. Tick returns Do's result when IsMyCharge holds, otherwise
 * Failure. The player field stays null until SetPlayer is called, so both abstract methods must
 * only run after the tree has bound a player.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 球员选择：IsMyCharge成立时执行Do，否则返回Failure让选择节点试下一个
    /// </summary>
    public abstract class PlayerBaseChoiceNode : IBehaviourTreeNode, IPlayerNode
    {
        protected string name;
        protected GameInfo gameInfo;
        protected Player player;

        public PlayerBaseChoiceNode(string name, GameInfo gameInfo)
        {
            this.name = name;
            this.gameInfo = gameInfo;
        }

        public void SetPlayer(Player player)
        {
            this.player = player;
        }

        protected abstract bool IsMyCharge(TimeData time);

        protected abstract BehaviourTreeStatus Do(TimeData time);

        public BehaviourTreeStatus Tick(TimeData time)
        {
            return IsMyCharge(time) ? Do(time) : BehaviourTreeStatus.Failure;
        }
    }
}
