/*
 * A composite whose pass status is Success, so Tick stops at the first child that does not succeed
 * and returns its status.
 */
using BattleLogic;

namespace FluentBehaviourTree
{
    /// <summary>
    /// 顺序节点：遇到第一个不是Success的子节点即返回它的状态，全部成功返回Success。
    /// </summary>
    public class SequenceNode : CompositeNode
    {
        public SequenceNode(string name, GameInfo gameInfo) : base(name, gameInfo, BehaviourTreeStatus.Success)
        {
        }
    }
}
