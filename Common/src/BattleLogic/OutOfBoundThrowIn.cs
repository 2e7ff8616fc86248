/*
 * Throw-in event node after the ball goes out of bounds; it reports the OutOfBoundThrowIn type and
 * the PlayerReadyToBallShotThrowIn player task.
 */
using FluentBehaviourTree;

namespace BattleLogic {
    public class OutOfBoundThrowIn : ThrowInBaseEvent {
        public OutOfBoundThrowIn(string name, GameInfo gameInfo)
            : base(name, gameInfo) {
        }

        protected override void SetGameEventType() {
            eventType = GameEventType.OutOfBoundThrowIn;
        }

        protected override TaskType GetPlayerTask() {
            return TaskType.PlayerReadyToBallShotThrowIn;
        }
    }
}
