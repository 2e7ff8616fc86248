/*
 * After a made shot, sends a role-1 attacker toward a spot where they can receive the throw-in.
 * IsMyCharge first finds the throw-in point. It uses the target of the ball's current task, or the
 * ball owner's position when that target is empty and the ball is on a player. It then turns away
 * players already within the configured receive distance and accepts only when some defender's
 * distance passes Formula's permissible-error test against the safe get-ball radius. Do asks the
 * TacThrowIn tactic for the receive spot and assigns a timed move task.
 */
using FluentBehaviourTree;
using Common.TELDEZA;
using Common.Manager;

namespace BattleLogic
{
    public class PlayerAtkAfterBallShotMoveToGetBall : PlayerBaseChoiceNode
    {
        /// <summary>
        /// Built once in the constructor and reused by every Do call to compute the receive spot.
        /// </summary>
        private TacThrowIn tac;
        public PlayerAtkAfterBallShotMoveToGetBall(string name, GameInfo gameInfo)
            :
            base(name, gameInfo)
        {
            tac = new TacThrowIn(this.gameInfo, this.name);
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (this.player.Role != 1)
            {
                return false;
            }

            Position throwInPos = gameInfo.Ball.GetCurTask().TargetPos;
            // An empty target means no set throw-in point. The node falls back to the owner's
            // position only while the ball is on a player, and otherwise declines.
            if (throwInPos == Position.Empty)
            {
                if (gameInfo.Ball.GetCurTask().TaskType == TaskType.BallOnThePlayer)
                {
                    throwInPos = gameInfo.Ball.Owner.Pos;
                }
                else
                {
                    return false;
                }
            }


            int minPlayerDisToResTics = ParameterManager.Instance.GetValue(ParameterEnum.DisToGetThrowIn);
            int playerDisToThrow = throwInPos.DistanceActualLength(player.Pos);
            // The test is inclusive, so a player standing exactly at the configured distance also
            // declines.
            if (playerDisToThrow <= minPlayerDisToResTics)
            {
                return false;
            }

            int safeDis = Formula.GetSafeGetBallRadius(this.player, throwInPos);

            for (int i = 0; i < gameInfo.DefTeam.PlayerCount; ++i)
            {
                Player defender = gameInfo.DefTeam.Players[i];
                // Measured from each defender to this player, not to the ball.
                int curDisToBall = gameInfo.DisManager.GetDistanceInCMToOtherTeamPlayer(gameInfo.Frame, defender, this.player);
                if (Formula.IsDisInPermissibleError(curDisToBall, safeDis))
                {
                    // Returns at the first matching defender. With no defenders the loop is
                    // skipped and the node declines.
                    return true;
                }
            }

            return false;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            Position throwInPos = gameInfo.Ball.GetCurTask().TargetPos;
            if (throwInPos == Position.Empty)
            {
                // Unlike IsMyCharge, the fallback here is the ball's own position rather than the
                // owner's.
                throwInPos = gameInfo.Ball.Pos;
            }

            Position askBallPos = tac.GetAskBallPos(player, throwInPos);
            int speedLevel = SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
            
            GameTask task = new GameTask(name, ETaskSource.Unkown);
            task.TaskType = TaskType.PlayerMoveToGetThrowIn;
            task.StartPos = player.Pos;
            task.TargetPos = askBallPos;
            task.SpeedLevel = speedLevel;
            // The finish frame is the travel time from StartPos to TargetPos at the real speed of
            // the chosen level.
            task.FinishFrame = task.CalcTimeBySpeed(player.GetSpeedByLevel(speedLevel));
            
            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }
    }
}
