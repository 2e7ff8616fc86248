/*
 * Selector that binds its children to the same player. Children that implement IPlayerNode are
 * remembered on AddChild and rebound whenever SetPlayer is called.
 */
using System.Collections.Generic;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 球员的选择节点：按优先级试子节点，子节点绑定同一球员
    /// </summary>
    public class PlayerChoiceBaseSelector : SelectorNode, IPlayerNode
    {
        protected Player player;
        private List<IPlayerNode> playerNodes = new List<IPlayerNode>();

        public PlayerChoiceBaseSelector(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        public void SetPlayer(Player player)
        {
            this.player = player;
            playerNodes.ForEach(node => node.SetPlayer(player));
        }

        /// <summary>
        /// Hides SelectorNode.AddChild with new, so only calls made through this type register the
        /// child. A child added before SetPlayer first receives a null player and gets the real one
        /// later through SetPlayer.
        /// </summary>
        public new void AddChild(IBehaviourTreeNode child)
        {
            IPlayerNode node = child as IPlayerNode;
            if (node != null)
            {
                node.SetPlayer(player);
                playerNodes.Add(node);
            }
            base.AddChild(child);
        }
    }
}
