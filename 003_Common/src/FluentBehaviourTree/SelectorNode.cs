using System.Collections.Generic;
using BattleLogic;

namespace FluentBehaviourTree
{
    /// <summary>
    /// 选择节点：按优先级依次执行子节点，遇到第一个不是Failure的子节点即返回它的状态，全部失败返回Failure。
    /// 子节点在第一次Tick时由CreateChildNode创建，此时子类构造函数已执行完毕。
    /// </summary>
    public class SelectorNode : IParentBehaviourTreeNode
    {
        protected string name;
        protected GameInfo gameInfo;
        private List<IBehaviourTreeNode> children = new List<IBehaviourTreeNode>();
        private bool isChildCreated;

        public SelectorNode(string name, GameInfo gameInfo)
        {
            this.name = name;
            this.gameInfo = gameInfo;
        }

        /// <summary>
        /// 创建子节点（用AddChild按优先级从高到低加入）
        /// </summary>
        protected virtual void CreateChildNode()
        {
        }

        public void AddChild(IBehaviourTreeNode child)
        {
            children.Add(child);
        }

        public BehaviourTreeStatus Tick(TimeData time)
        {
            if (!isChildCreated)
            {
                isChildCreated = true;
                CreateChildNode();
            }
            for (int i = 0; i < children.Count; ++i)
            {
                BehaviourTreeStatus status = children[i].Tick(time);
                if (status != BehaviourTreeStatus.Failure)
                {
                    return status;
                }
            }
            return BehaviourTreeStatus.Failure;
        }
    }
}
