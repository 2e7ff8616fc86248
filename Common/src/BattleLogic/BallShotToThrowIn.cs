/*
 * Turns a finished shot into a throw-in setup. It reads a backboard flag and a shot type from the
 * current event and gives possession to the team other than the current AttackTeam unless the flag
 * is 2. It then runs a chain of TimeOutManager checks and returns Success early whenever one of
 * them fires. Otherwise it pauses the game and gives both teams the PlayerAfterBallShot task. The
 * attacker nearest the bottom line, excluding Role 1, becomes the thrower, and the ball is aimed
 * at the event position or at a derived bottom-line spot.
 */
using FluentBehaviourTree;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 篮球投篮后进入发界外球
    /// </summary>
    public class BallShotToThrowIn : ToThrowInBaseEvent
    {
        /// <summary>
        /// 替补管理
        /// </summary>
        TacSubstitute tacSubs;
        public BallShotToThrowIn(string name, GameInfo gameInfo)
            : base(name, gameInfo)
        {
            tacSubs = new TacSubstitute(this.gameInfo, this.name);
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time)
        {
            // Param1 is read before ClearEvent; the value 2 keeps possession with the shooting
            // side.
            int HitBackboard = gameInfo.CurEvent.Param1;
            gameInfo.ClearEvent();
            SetBallTask(GameEventType.BallShotThrowIn);
            //非打板进球，交换球权
            if (HitBackboard != 2)
            {
                gameInfo.ClearBallOwner();
                gameInfo.SetBallOwnTeam(gameInfo.GetAnotherTeam(gameInfo.AttackTeam));

                //防守方暂停
                if (gameInfo.TimeOutManager.IsTimeOut)
                {
                    return BehaviourTreeStatus.Success;
                }
            }

            //发界外球
            int shotType = (int)gameInfo.CurEvent.Param2;
            // Shot types other than 1 and 2 first give DoByOutOfPlay a chance to end the event.
            // For example, type 4 reaches this check and type 2 skips it.
            if (shotType != 2 && shotType != 1)
            {
                //出界违例
                if (gameInfo.TimeOutManager.DoByOutOfPlay(true))
                {
                    return BehaviourTreeStatus.Success;
                }
            }

            if (gameInfo.TimeOutManager.DoByCrutchTime(gameInfo.AttackTeam))
            {
                return BehaviourTreeStatus.Success;
            }
            // Types 3, 4 and 5 run the substitution tactic. Types 1 and 2 go through the points
            // check instead, and only type 2 also goes through the stamina check.
            if (shotType == 4 || shotType == 3 || shotType == 5)
            {
                tacSubs.Do(null);
            }
            if (shotType == 2 || shotType == 1)
            {
                //所谓的分差改变
                if (gameInfo.TimeOutManager.DoByPoints(gameInfo.AttackTeam))
                {
                    return BehaviourTreeStatus.Success;
                }
            }
            if (shotType == 2)
            {
                if (gameInfo.TimeOutManager.DoByStamina(gameInfo.AttackTeam))
                {
                    return BehaviourTreeStatus.Success;
                }
            }
            gameInfo.Pause();
            SetDefTeamTask(TaskType.PlayerAfterBallShot);

            Player closestPlayer = null;
            int minDis = int.MaxValue;
            for (int i = 0; i < gameInfo.AttackTeam.PlayerCount; ++i)
            {
                Player player = gameInfo.AttackTeam.Players[i];
                GameTask task = new GameTask(this.name, ETaskSource.Unkown);
                task.TaskType = TaskType.PlayerAfterBallShot;
                task.DelayStart = 0;
                task.FinishFrame = 0;
                player.SetCurrentTask(task,true);

                // Only players whose Role is not 1 compete. Because the comparison is strict, the
                // earlier index wins a tie in bottom-line distance.
                if (player.Role != 1)
                {
                    int curDis = gameInfo.DefTeam.AttackField.GetDistanceToBottomLine(player.Pos);
                    if (curDis < minDis)
                    {
                        minDis = curDis;
                        closestPlayer = player;
                    }
                }
            }

            SetThrowInPlayerTask(closestPlayer, TaskType.PlayerAfterBallShotToThrowIn);

            Position pos = gameInfo.CurEvent.Pos;
            // The fallback needs the ball's current task to have a TargetPlayer by this point.
            if (pos == Position.Empty)
            {
                pos = gameInfo.DefTeam.AttackField.GetBottomLineThrowInPos(gameInfo.Ball.GetCurTask().TargetPlayer.Pos);
            }
            gameInfo.Ball.GetCurTask().TargetPos = pos;

            return BehaviourTreeStatus.Success;
        }

        protected override void SetGameEventType()
        {
            eventType = GameEventType.BallShotToThrowIn;
        }
    }
}
