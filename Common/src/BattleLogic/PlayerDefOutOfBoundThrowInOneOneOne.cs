/*
 * Decides one-on-one marking on a throw-in. A defender marks only when the ball's current task is
 * aimed at the attacker matched to his position, and the landing spot of the pass lies inside the
 * attacking team's field.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerDefOutOfBoundThrowInOneOneOne : PlayerDefOneOneOneChoiceNode
    {
        public PlayerDefOutOfBoundThrowInOneOneOne(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }


        protected override bool IsOneOneOne(TimeData time)
        {
            Field attackField = gameInfo.AttackTeam.AttackField;
            // Both the landing spot and the receiver are read from the ball's current task, that
            // is, from the throw-in pass that is in flight.
            Position targetPos = gameInfo.Ball.GetCurTask().TargetPos;
            Player targetPlayer = gameInfo.Ball.GetCurTask().TargetPlayer;
            Player defPlayer = player.GetMyPosAttacker();
            //如果盯防的人是即将接到球的人，并且落点在自己的防守区域内，则盯防
            if(targetPlayer.IsSamePlayer(defPlayer) && attackField.IsOnMe(targetPos))
            {
                return true;
            }
            return false;
        }

    }
}
