/*
 * Event node that runs the layup tactic. It passes the Player in the current event's Param4 to
 * TacLayup.Do and reports Success; the cast throws if Param4 holds another type.
 */
using FluentBehaviourTree;

namespace BattleLogic {
    public class LayupEvent : BaseGameEventSequenceNode {
        private TacLayup tac;

        public LayupEvent(string name, GameInfo gameInfo)
            : base(name, gameInfo) {
            tac = new TacLayup(this.gameInfo, this.name);
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time) {
            tac.Do((Player)gameInfo.CurEvent.Param4);
            return BehaviourTreeStatus.Success;
        }

        protected override void SetGameEventType() {
            eventType = GameEventType.Layup;
        }
    }
}
