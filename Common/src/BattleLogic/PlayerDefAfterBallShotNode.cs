/*
 * Sequence node for defenders after a made shot. It is active only while the player is in
 * PlayerAfterBallShot and nobody holds the ball, and then delegates to
 * PlayerDefAfterBallShotChoice.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerDefAfterBallShotNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerDefAfterBallShotNode(string name, GameInfo gameInfo)
            :
            base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            // Both conditions must hold, so as soon as any player owns the ball, for example after
            // catching the throw-in, this node declines.
            if (player.IsInTask(TaskType.PlayerAfterBallShot)
                && this.gameInfo.Ball.Owner == null)
            {
                return true;
            }
            return false;
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerDefAfterBallShotChoice("进球后防守方选择", this.gameInfo);
        }
    }
}
