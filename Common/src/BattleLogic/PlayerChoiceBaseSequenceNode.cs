/*
 * Sequence node: a condition on IsMyCharge followed by one selector from GetMySelector. Because
 * the condition comes first, the selector only ticks when this state applies.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 球员状态节点：IsMyCharge成立时交给GetMySelector的选择节点（只建一次）
    /// </summary>
    public abstract class PlayerChoiceBaseSequenceNode : SequenceNode, IPlayerNode
    {
        protected Player player;
        private PlayerChoiceBaseSelector selector;

        public PlayerChoiceBaseSequenceNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        public void SetPlayer(Player player)
        {
            // SetPlayer may run before CreateChildNode. The player is stored and passed to the
            // selector once it is built.
            this.player = player;
            if (selector != null)
            {
                selector.SetPlayer(player);
            }
        }

        protected abstract bool IsMyCharge(TimeData time);

        /// <summary>
        /// 负责的选择节点；默认没有子节点（总是Failure）
        /// </summary>
        protected virtual PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerChoiceBaseSelector(name, gameInfo);
        }

        protected override void CreateChildNode()
        {
            AddChild(new ConditionNode("是否负责", IsMyCharge));
            selector = GetMySelector();
            selector.SetPlayer(player);
            AddChild(selector);
        }
    }
}
