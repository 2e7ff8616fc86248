/*
 * A composite whose pass status is Failure, so Tick moves past failing children and returns the
 * first other status.
 */
using BattleLogic;

namespace FluentBehaviourTree
{
    /// <summary>
    /// 选择节点：按优先级执行子节点，遇到第一个不是Failure的子节点即返回它的状态，全部失败返回Failure。
    /// </summary>
    public class SelectorNode : CompositeNode
    {
        public SelectorNode(string name, GameInfo gameInfo) : base(name, gameInfo, BehaviourTreeStatus.Failure)
        {
        }
    }
}
