/*
 * After a made shot, makes every role-1 attacker stand and wait for the ball, with no further
 * checks. The standing task ends after Player.MaxDefRelationTimeFrame frames.
 */
using FluentBehaviourTree;
using Common.TELDEZA;
using Common.Manager;

namespace BattleLogic
{
    public class PlayerAtkAfterBallShotToGetBall : PlayerBaseChoiceNode
    {
        public PlayerAtkAfterBallShotToGetBall(string name, GameInfo gameInfo)
            :
            base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (this.player.Role == 1)
            {
                return true;
            }
            return false;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            GameTask task = new GameTask(name, ETaskSource.Unkown);
            // Only the type and finish frame are set, with no start or target position, so the
            // player stays where they are.
            task.TaskType = TaskType.PlayerStandToGetBall;
            task.FinishFrame = Player.MaxDefRelationTimeFrame;

            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }
    }
}
