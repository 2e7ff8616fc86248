/*
 * Each update advances the player's current move task, and once the task's processed-frame count
 * equals Param1 the player asks for an alley-oop pass; Process always reports success.
 */
using Common;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerAlleyOopMoveNode : PlayerBaseUpdateNode
    {
        private TacAskBall TacAskBall;

        public PlayerAlleyOopMoveNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            TacAskBall = new TacAskBall(gameInfo, name);
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            TaskMoveTo.Do(player);

            var gtCur = player.GetCurTask();
            // The test is equality, so the pass request is made only on updates where the two
            // counts match.
            if (gtCur.ProcessFrame == gtCur.Param1)
            {
                TacAskBall.Do(player, EPassBallType.AlleyOop);
            }

            return BehaviourTreeStatus.Success;
        }

        protected override void SetTaskType()
        {
            taskType = TaskType.PlayerAlleyOopMove;
        }
    }
}
