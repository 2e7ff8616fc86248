/*
 * Handles the one-one-one defence task by advancing its move toward the target on every update and
 * always reporting success.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerDefOneOneOneNode : PlayerBaseUpdateNode
    {
        public PlayerDefOneOneOneNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override void SetTaskType()
        {
            taskType = TaskType.PlayerOneOneOneDef;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            TaskMoveTo.Do(player);

            return BehaviourTreeStatus.Success;
        }
    }
}
