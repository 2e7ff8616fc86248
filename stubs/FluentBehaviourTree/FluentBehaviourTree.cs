// Stand-in for the Fluent-Behaviour-Tree library (its library part): the status, the tick data,
// the node interfaces, ActionNode and ConditionNode. The game's SequenceNode and SelectorNode
// hold GameInfo and are game code in Common/.
using System;

namespace FluentBehaviourTree
{
    public enum BehaviourTreeStatus
    {
        Success,
        Failure,
        Running
    }

    public struct TimeData
    {
        public float deltaTime;

        public TimeData(float deltaTime)
        {
            this.deltaTime = deltaTime;
        }
    }

    public interface IBehaviourTreeNode
    {
        BehaviourTreeStatus Tick(TimeData time);
    }

    public interface IParentBehaviourTreeNode : IBehaviourTreeNode
    {
        void AddChild(IBehaviourTreeNode child);
    }

    /// <summary>A leaf that runs its function and returns its status.</summary>
    public class ActionNode : IBehaviourTreeNode
    {
        private string name;
        private Func<TimeData, BehaviourTreeStatus> fn;

        public ActionNode(string name, Func<TimeData, BehaviourTreeStatus> fn)
        {
            this.name = name;
            this.fn = fn;
        }

        public BehaviourTreeStatus Tick(TimeData time)
        {
            return fn(time);
        }
    }

    /// <summary>A leaf that turns its test into Success (true) or Failure (false).</summary>
    public class ConditionNode : IBehaviourTreeNode
    {
        private string name;
        private Func<TimeData, bool> fn;

        public ConditionNode(string name, Func<TimeData, bool> fn)
        {
            this.name = name;
            this.fn = fn;
        }

        public BehaviourTreeStatus Tick(TimeData time)
        {
            return fn(time) ? BehaviourTreeStatus.Success : BehaviourTreeStatus.Failure;
        }
    }
}
