/*
 * Base for behaviour-tree nodes that react to one game event type. Tick hands control to
 * ProcessEvent only when gameInfo.CurEvent is set and matches eventType, and returns Failure
 * otherwise.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 事件节点：当前事件是eventType时处理，否则返回Failure
    /// </summary>
    public abstract class BaseGameEventSequenceNode : IBehaviourTreeNode
    {
        protected string name;
        protected GameInfo gameInfo;
        protected GameEventType eventType;

        public BaseGameEventSequenceNode(string name, GameInfo gameInfo)
        {
            this.name = name;
            this.gameInfo = gameInfo;
            // Runs before the subclass constructor body, so overrides may only set eventType.
            SetGameEventType();
        }

        protected abstract void SetGameEventType();

        protected abstract BehaviourTreeStatus ProcessEvent(TimeData time);

        public BehaviourTreeStatus Tick(TimeData time)
        {
            if (gameInfo.CurEvent == null || gameInfo.CurEvent.EventType != eventType)
            {
                return BehaviourTreeStatus.Failure;
            }
            return ProcessEvent(time);
        }
    }
}
