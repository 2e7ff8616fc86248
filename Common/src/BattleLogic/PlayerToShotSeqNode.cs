/*
 * Takes charge while the player is in a PlayerToShot task and hands control to a
 * PlayerToShotChoice selector; otherwise the node does not claim the update.
 */
using Common;
using Common.TELDEZA;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerToShotSeqNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerToShotSeqNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (player.IsInTask(TaskType.PlayerToShot))
            {
                return true;
            }

            return false;
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerToShotChoice("待投篮状态", gameInfo);
        }
    }
}
