/*
 * Event node that starts a slam dunk. It clears the current event, then passes the Player in
 * CurEvent.Param4 to TacSlamDunk.StartSlamDunk and reports Success.
 */
using FluentBehaviourTree;

namespace BattleLogic {
    public class SlumDunkEvent : BaseGameEventSequenceNode {
        private TacSlamDunk tac;

        public SlumDunkEvent(string name, GameInfo gameInfo)
            : base(name, gameInfo) {
            tac = new TacSlamDunk(this.gameInfo, this.name);
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time) {
            gameInfo.ClearEvent();
            tac.StartSlamDunk((Player)gameInfo.CurEvent.Param4);
            return BehaviourTreeStatus.Success;
        }

        protected override void SetGameEventType() {
            eventType = GameEventType.SlumDunk;
        }
    }
}
