/*
 * Runs child nodes in order and returns the status of the first child whose status differs from
 * the pass status fixed by the subclass. When every child passes, or there are no children, Tick
 * returns the pass status. Children are built lazily: the first Tick calls CreateChildNode once,
 * and that override fills the list in execution order through AddChild.
 */
using System.Collections.Generic;
using BattleLogic;

namespace FluentBehaviourTree
{
    /// <summary>
    /// 组合节点：依次执行子节点，遇到第一个状态不是passStatus的子节点即返回它的状态，全部通过返回passStatus。
    /// 子节点在第一次Tick时由CreateChildNode创建，此时子类构造函数已执行完毕。
    /// </summary>
    public abstract class CompositeNode : IParentBehaviourTreeNode
    {
        protected string name;
        protected GameInfo gameInfo;
        private readonly BehaviourTreeStatus passStatus;
        private List<IBehaviourTreeNode> children = new List<IBehaviourTreeNode>();
        /// <summary>
        /// Guards the one-time CreateChildNode call. It is set before that call, so creation is not
        /// retried on later ticks even if CreateChildNode throws.
        /// </summary>
        private bool isChildCreated;

        protected CompositeNode(string name, GameInfo gameInfo, BehaviourTreeStatus passStatus)
        {
            this.name = name;
            this.gameInfo = gameInfo;
            this.passStatus = passStatus;
        }

        /// <summary>
        /// 创建子节点（用AddChild按执行顺序加入）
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
                if (status != passStatus)
                {
                    return status;
                }
            }
            return passStatus;
        }
    }
}
