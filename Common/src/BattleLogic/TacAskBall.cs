/*
 * Ask-for-the-ball and pass logic. Do records the asker on the team and passes at once if CanPass
 * allows. Pass launches the ball task, clears the owner, and checks defenders on the lane for an
 * interception. It also records the pass time used by the interval check, then makes the passer
 * stand briefly and the receiver wait for the ball. CanPass is also used by IsAskBall and by the
 * alley-oop tactic.
 */
using Entity;

namespace BattleLogic
{
    /// <summary>
    /// 要球与传球：空位且得分期望更高的队友要球，持球人把球传给他（可能被断）
    /// </summary>
    public class TacAskBall : TacBase
    {
        /// <summary>
        /// 同队两次传球的最短间隔
        /// </summary>
        private static readonly int PassInterval = TimeFrameConverter.GetFrame(1.2);

        public TacAskBall(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        public bool IsAskBall(Player asker, Player owner)
        {
            if (!CanPass(owner, asker) || !gameInfo.IsInBounds(asker.Pos))
            {
                return false;
            }
            // Both scoring expectations are recomputed before they are compared.
            asker.ForceCalcScoringExpect(gameInfo, false);
            owner.ForceCalcScoringExpect(gameInfo, false);
            // He asks when his expectation beats both his normal level and the owner's by more
            // than 25, so an owner at 40 needs over 65. A chance roll of 1 also triggers the ask
            // regardless.
            return asker.ScoringExpect > gameInfo.GetPlayerExpectNormal(asker) && asker.ScoringExpect > owner.ScoringExpect + 25 || gameInfo.IsEventHappen(1);
        }

        /// <summary>
        /// 持球人能传给receiver：同队、持球中、没在出手或突破、离上次传球够久
        /// </summary>
        public bool CanPass(Player owner, Player receiver)
        {
            if (owner == null || receiver == null || owner.IsSamePlayer(receiver) || owner.OwnerTeam != receiver.OwnerTeam || !gameInfo.Ball.IsInTask(TaskType.BallOnThePlayer))
            {
                return false;
            }
            // An owner who is shooting, drawing a foul, driving, laying up or in a forced task
            // cannot pass.
            if (owner.IsInTask(TaskType.PlayerToShot) || owner.IsInTask(TaskType.PlayerToShotDrawFoul) || owner.IsInTask(TaskType.PlayerDriveToTheBasket) || owner.IsInTask(TaskType.PlayerLayup) || owner.IsInForceTask())
            {
                return false;
            }
            // Strictly more than PassInterval frames must separate two passes by the same team.
            return gameInfo.GameFrame - owner.OwnerTeam.PassBallInfo.LastPassBallFrame > PassInterval;
        }

        public void Do(Player asker, EPassBallType type)
        {
            if (asker == null)
            {
                return;
            }
            // The asker is recorded on the team even when no pass follows.
            asker.OwnerTeam.AskBallPlayer = asker;
            asker.OwnerTeam.AskBallType = (int)type;
            Player owner = gameInfo.Ball.Owner;
            if (CanPass(owner, asker))
            {
                Pass(owner, asker, type);
            }
        }

        /// <summary>
        /// 传球：球按passball表的方式飞向接球人，途经的防守人可能抢断
        /// </summary>
        public void Pass(Player passer, Player receiver, EPassBallType type)
        {
            // Pass style is 3 for an alley-oop and 4 beyond 1500 cm. Otherwise it is 2 on a chance
            // roll of 20, else 1.
            int passType = type == EPassBallType.AlleyOop ? 3 : passer.Pos.DistanceActualLength(receiver.Pos) > 1500 ? 4 : gameInfo.IsEventHappen(20) ? 2 : 1;
            GameTask task = new GameTask(name);
            task.TaskType = TaskType.BallPassBall;
            task.StartPos = gameInfo.Ball.Pos.Clone();
            task.SecondPlayer = passer;
            task.TargetPlayer = receiver;
            task.Param2 = passType;
            GameTask receiverTask = receiver.GetCurTask();
            // An alley-oop aims at the end point of the receiver's running task and arrives when
            // that run ends, at least 5 frames. Other passes aim at the receiver's current spot,
            // timed at speed 900 for style 3 or 1500 otherwise.
            bool isAlleyOop = type == EPassBallType.AlleyOop && receiverTask != null && receiverTask.FinishFrame > 0;
            task.TargetPos = isAlleyOop ? receiverTask.RealTarget.Clone() : receiver.Pos.Clone();
            task.FinishFrame = isAlleyOop ? System.Math.Max(5, receiverTask.FinishFrame) : task.CalcTimeBySpeed(passType == 3 ? 900 : 1500);
            // An interceptor replaces the target player and spot, and Param3 is set to 1.
            Player stealer = GetInterceptor(passer, task.StartPos, task.TargetPos);
            if (stealer != null)
            {
                task.TargetPlayer = stealer;
                task.Param3 = 1;
                task.TargetPos = stealer.Pos.Clone();
            }
            gameInfo.Ball.SetCurrentTask(task, true);
            gameInfo.ClearBallOwner();
            // The pass frame is stored here, which is what CanPass checks the interval against.
            passer.OwnerTeam.SetPassBallInfo(gameInfo.GameFrame, receiver);
            passer.OwnerTeam.LastPasser = passer;
            passer.OwnerTeam.AskBallPlayer = receiver;
            gameInfo.AddGameInfo(EPlayeByPlayType.PassBall, passer.Id, receiver.Id);
            TacStandby standby = new TacStandby(gameInfo, name);
            standby.Do(passer, TimeFrameConverter.GetFrame(0.3));
            // Receivers of ordinary passes wait in place until 2 frames after the flight time.
            // They keep their previous task's NextTask and RecordPos so they can resume it
            // afterwards.
            if (!isAlleyOop)
            {
                GameTask wait = standby.GetMoveInSituByFrameTask(receiver, task.FinishFrame + 2);
                wait.TaskType = TaskType.PlayerStandToGetBall;
                wait.NextTask = receiverTask != null ? receiverTask.NextTask : TaskType.Unkown;
                wait.RecordPos = receiverTask != null ? receiverTask.RecordPos : Position.Empty;
                receiver.SetCurrentTask(wait, true);
            }
        }

        /// <summary>
        /// 离传球路线1米内、在两人之间的防守人按抢断能力拦截
        /// </summary>
        private Player GetInterceptor(Player passer, Position from, Position to)
        {
            Team def = gameInfo.GetAnotherTeam(passer.OwnerTeam);
            Vector2D line = new Vector2D(from, to);
            int len = from.Distance(to);
            TacSteal tacSteal = new TacSteal(gameInfo, name);
            for (int i = 0; i < def.PlayerCount; ++i)
            {
                Player player = def.Players[i];
                // A defender counts only if he is nearer to both ends than the pass length, lies
                // within 100 cm of the line, and passes IsSteal. The first such defender in team
                // order wins.
                if (player.Pos.Distance(from) < len && player.Pos.Distance(to) < len && line.DistancePointToVector2D(player.Pos) <= Position.GetPix(100)
                    && tacSteal.IsSteal(EStealSource.PassBall, passer, player))
                {
                    return player;
                }
            }
            return null;
        }
    }
}
