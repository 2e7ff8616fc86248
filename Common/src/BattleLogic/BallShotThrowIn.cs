/*
 * Event node for the throw-in after a shot; it reports the BallShotThrowIn event type and
 * PlayerReadyToBallShotThrowIn as the task for players.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 投篮后的发球
    /// </summary>
    public class BallShotThrowIn : ThrowInBaseEvent
    {
        public BallShotThrowIn(string name, GameInfo gameInfo)
            : base(name, gameInfo)
        {
        }

        protected override void SetGameEventType()
        {
            eventType = GameEventType.BallShotThrowIn;
        }
        protected override TaskType GetPlayerTask()
        {
            return TaskType.PlayerReadyToBallShotThrowIn;
        }
    }
}
