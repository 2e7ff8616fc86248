/*
 * Advances a drive-to-the-basket move each update and raises a CrossOver game event naming the
 * driver and the defender at index 0 of his position.
 */
using Common;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerDriveToTheBasketNode : PlayerBaseUpdateNode
    {
        public PlayerDriveToTheBasketNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override void SetTaskType()
        {
            taskType = TaskType.PlayerDriveToTheBasket;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            TaskMoveTo.Do(player);

            var gtCur = player.GetCurTask();
            // FinishFrame is read after the move step, so the event fires on the update where that
            // value is 1.
            if (gtCur.FinishFrame == 1)
            {
                var ge = new GameEvent(GameEventType.CrossOver);
                ge.Param4 = player;
                ge.Param5 = player.GetMyPosDefPlayer(0);
                gameInfo.AddGameEvent(ge);
            }

            return BehaviourTreeStatus.Success;
        }
    }
}
