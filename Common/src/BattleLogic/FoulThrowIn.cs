/*
 * Throw-in event node after a foul; it reports the FoulThrowIn type and reuses
 * PlayerReadyToBallShotThrowIn as the player task.
 */
namespace BattleLogic
{
    public class FoulThrowIn : ThrowInBaseEvent
    {
        public FoulThrowIn(string name, GameInfo gameInfo)
            : base(name, gameInfo)
        {
        }

        protected override void SetGameEventType()
        {
            eventType = GameEventType.FoulThrowIn;
        }

        protected override TaskType GetPlayerTask()
        {
            return TaskType.PlayerReadyToBallShotThrowIn;
        }
    }
}
