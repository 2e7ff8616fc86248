/*
 * Handles a ball that gets loose and a ball that goes out. Loose clears the owner and sends the
 * ball rolling to a random nearby point with a roll task that records the source and the team that
 * touched it last. It sends the player nearest that point to arrive on the same frame and queues a
 * task that attaches the ball to him. OutOfBound later reads that team back from the ball's
 * current task, gives possession to the other team at a sideline spot and pauses play.
 */
namespace BattleLogic
{
    /// <summary>
    /// 地板球：球滚出去，离落点最近的人去抢；出界则对方发界外球
    /// </summary>
    public class TacBallOnTheFloor : TacBase
    {
        public TacBallOnTheFloor(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        /// <summary>
        /// 球脱手滚动，lastTouch为最后碰球的队
        /// </summary>
        public void Loose(EBallOnTheFloorSourceType source, Team lastTouch)
        {
            BasketBall ball = gameInfo.Ball;
            gameInfo.ClearBallOwner();
            // A random direction and a random distance from the ball set where it stops; the roll
            // lasts 0.8 seconds whatever the distance.
            int angle = gameInfo.RandomNext(0, 359);
            Position target = ball.Pos.GetPosByAngleRadius(angle, gameInfo.RandomNext(100, 350));
            GameTask roll = new GameTask(name);
            roll.TaskType = TaskType.BallOnTheFloorRoll;
            roll.StartPos = ball.Pos.Clone();
            roll.TargetPos = target;
            roll.FinishFrame = TimeFrameConverter.GetFrame(0.8);
            roll.Param1 = (int)source;
            // OutOfBound reads this Param2 back to decide who touched the ball last, so the roll
            // must still be the ball's current task when it runs.
            roll.Param2 = (int)lastTouch.TeamType;
            ball.SetCurrentTask(roll, true);
            Player chaser = null;
            foreach (Team team in gameInfo.Teams)
            {
                for (int i = 0; i < team.PlayerCount; ++i)
                {
                    // Scans every player of both teams; the strict comparison keeps the first
                    // player found when two are equally close.
                    if (chaser == null || team.Players[i].Pos.Distance(target) < chaser.Pos.Distance(target))
                    {
                        chaser = team.Players[i];
                    }
                }
            }
            GameTask run = GetMoveTask(chaser, target, TaskType.PlayerMoveTo, SpeedManager.Instance.GetSpeedAccelerate(chaser, gameInfo.RandomSpeed()));
            // Overrides the speed-based duration so the chaser reaches the spot on the same frame
            // the ball stops.
            run.FinishFrame = roll.FinishFrame;
            chaser.SetCurrentTask(run, true);
            GameTask hold = new GameTask(name);
            hold.TaskType = TaskType.BallOnThePlayer;
            hold.TargetPlayer = chaser;
            // A duration of int.MaxValue keeps the ball with the chaser until another task
            // replaces this one.
            hold.FinishFrame = int.MaxValue;
            ball.NextTask.Add(hold);
            gameInfo.Resume();
        }

        public bool IsOutOfBound()
        {
            return !gameInfo.IsInBounds(gameInfo.Ball.Pos);
        }

        /// <summary>
        /// 出界：最后碰球队的对方在出界处发界外球
        /// </summary>
        public void OutOfBound(EBallOnTheFloorSourceType source)
        {
            BasketBall ball = gameInfo.Ball;
            // Only a Home value maps to the home team; any other Param2 is taken as the away team.
            Team lastTouch = ball.GetCurTask().Param2 == (int)TeamType.Home ? gameInfo.HomeTeam : gameInfo.AwayTeam;
            Team team = gameInfo.GetAnotherTeam(lastTouch);
            Field field = gameInfo.LeftField.IsOnMe(ball.Pos) ? gameInfo.LeftField : gameInfo.RightField;
            Position pos = field.GetSideThrowInPos(ball.Pos);
            // The ball position and current task are read above because clearing the task drops
            // the Param2 that the last-touch decision depends on.
            ball.ClearTask();
            gameInfo.ClearEvent();
            gameInfo.ClearBallOwner();
            gameInfo.SetBallOwnTeam(team);
            gameInfo.Pause();
            if (gameInfo.TimeOutManager.IsTimeOut)
            {
                //换球权时叫了暂停，由暂停后发球
                return;
            }
            GameEvent evt = new GameEvent(GameEventType.OutOfBoundToThrowIn);
            evt.Param1 = 1;
            evt.Pos = pos;
            gameInfo.AddGameEvent(evt);
        }
    }
}
