/*
 * Declares an empty class that has only a parameterless constructor and no other members.
 */
using FluentBehaviourTree;
using Common.TELDEZA;

namespace BattleLogic {
    public class ThrowInIlligalEvent {
        public ThrowInIlligalEvent() {

        }

    }
}
