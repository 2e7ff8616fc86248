/*
 * Sequence node that takes charge while the attacker is in either the ready-to-throw-in task or
 * the to-throw-in task. It then hands the decision to the PlayerAtkBallShotThrowInChoice selector.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerAtkBallShotThrowInNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerAtkBallShotThrowInNode(string name, GameInfo gameInfo)
            :
            base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            // Either task is enough on its own.
            if (player.IsInTask(TaskType.PlayerReadyToBallShotThrowIn)
                || player.IsInTask(TaskType.PlayerToThrowIn))
            {
                return true;
            }
            return false;
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerAtkBallShotThrowInChoice("进球界外球攻方选择", this.gameInfo);
        }
    }
}
