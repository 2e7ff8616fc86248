/*
 * Keeps a dazed player moving along the current task and ends the task once the ball holder is
 * this player's assigned attacker.
 */
using Common;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerInDazeNode : PlayerBaseUpdateNode
    {
        public PlayerInDazeNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override void SetTaskType()
        {
            taskType = TaskType.PlayerInDaze;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            TaskMoveTo.Do(player);

            var attacker = player.GetMyPosAttacker();
            var owner = gameInfo.Ball.Owner;
            // Without the null check, a loose ball and no assigned attacker would compare equal
            // and clear the task.
            if (owner != null && owner == attacker)
            {
                player.ClearTask();
            }

            return BehaviourTreeStatus.Success;
        }
    }
}
