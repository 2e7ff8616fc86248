/*
 * Base for leaf nodes that advance one task type. Tick fails unless the player's current task has
 * that type and its DelayStart has run out.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 推进球员某种任务一帧的节点：球员不在taskType任务中时返回Failure
    /// </summary>
    public abstract class PlayerBaseUpdateNode : IBehaviourTreeNode, IPlayerNode
    {
        protected string name;
        protected GameInfo gameInfo;
        protected Player player;
        protected TaskType taskType;

        public PlayerBaseUpdateNode(string name, GameInfo gameInfo)
        {
            this.name = name;
            this.gameInfo = gameInfo;
            // SetTaskType runs inside the base constructor, before any derived constructor body,
            // so an override must not depend on fields assigned there.
            SetTaskType();
        }

        public void SetPlayer(Player player)
        {
            this.player = player;
        }

        protected abstract void SetTaskType();

        protected abstract BehaviourTreeStatus Process(TimeData time);

        public BehaviourTreeStatus Tick(TimeData time)
        {
            // A positive DelayStart means the task has not begun, so the node yields to other
            // children.
            if (!player.IsInTask(taskType) || player.GetCurTask().DelayStart > 0)
            {
                return BehaviourTreeStatus.Failure;
            }
            return Process(time);
        }
    }
}
