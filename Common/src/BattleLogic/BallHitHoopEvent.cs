/*
 * Resolves a shot that hits the rim. It consumes the event, draws a random landing spot near the
 * basket, flies the ball there, and queues it into the chosen rebounder's hands. The rebound goes
 * into the box score and play-by-play, and then every player gets a task. Defenders who have an
 * assigned attacker box out for the length of the bounce, and everyone else, the rebounder
 * included, gets a task from TacRebound.
 */
using Common.Manager;
using Common.TELDEZA;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 投篮不中：球弹到落点，篮板球员抢到；其余防守人卡位、进攻人冲抢
    /// </summary>
    public class BallHitHoopEvent : BaseGameEventSequenceNode
    {
        private TacRebound tacRebound;

        public BallHitHoopEvent(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacRebound = new TacRebound(this.gameInfo, this.name);
        }

        protected override void SetGameEventType()
        {
            eventType = GameEventType.BallHitHoop;
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time)
        {
            // The shooter has to be read before ClearEvent discards the current event.
            Player shooter = (Player)gameInfo.CurEvent.Param4;
            gameInfo.ClearEvent();
            gameInfo.Resume();
            gameInfo.ClearBallOwner();
            Field field = shooter.OwnerTeam.AttackField;
            // The landing radius is drawn in centimetres between one PlayerArea and twice
            // HookRange. The angle falls within 80 degrees either side of the direction pointing
            // into the court.
            int radius = gameInfo.RandomNext(ParameterManager.Instance.GetValue(ParameterEnum.PlayerArea), ParameterManager.Instance.GetValue(ParameterEnum.HookRange) * 2);
            Position landing = field.GetRandomReboundPosByAngleRadius(gameInfo.RandomNext(-80, 80), radius);
            GameTask bounce = new GameTask(name);
            bounce.TaskType = TaskType.BallMoveTo;
            bounce.StartPos = field.GetBasketPos();
            bounce.TargetPos = landing;
            bounce.FinishFrame = TimeFrameConverter.GetFrame(0.8);
            // SetCurrentTask clears the ball's queue, so the hold task must be added after it. The
            // hold never counts down (int.MaxValue) and ends only when another task replaces it.
            gameInfo.Ball.SetCurrentTask(bounce, true);
            Player rebounder = SingletonBase<ReboundMananger>.Instance.GetRebounder(gameInfo, shooter.OwnerTeam, landing);
            GameTask hold = new GameTask(name);
            hold.TaskType = TaskType.BallOnThePlayer;
            hold.TargetPlayer = rebounder;
            hold.FinishFrame = int.MaxValue;
            gameInfo.Ball.NextTask.Add(hold);
            bool isOffensive = rebounder.OwnerTeam == shooter.OwnerTeam;
            gameInfo.AddPersoanlBoxScore(rebounder, isOffensive ? BoxScoreType.OREB : BoxScoreType.DREB, 1);
            gameInfo.AddGameInfo(isOffensive ? EPlayeByPlayType.OffRebound : EPlayeByPlayType.DefRebound, rebounder.Id);
            HonorSkillDisplayManager.Instance.StartEvent(EHonorSkillDisplayEvent.Rebound, rebounder, null);
            if (isOffensive)
            {
                // Only an offensive rebound calls ResetTo14.
                gameInfo.ResetTo14(false);
            }
            foreach (Team team in gameInfo.Teams)
            {
                for (int i = 0; i < team.PlayerCount; ++i)
                {
                    Player player = team.Players[i];
                    Player mark = player.GetMyPosAttacker();
                    // The rebounder always takes the else branch, so he too receives TacRebound's
                    // task. A box-out lasts exactly as long as the bounce.
                    if (team != shooter.OwnerTeam && !player.IsSamePlayer(rebounder) && mark != null)
                    {
                        GameTask boxOut = new GameTask(name);
                        boxOut.TaskType = TaskType.PlayerBoxOut;
                        boxOut.StartPos = player.Pos.Clone();
                        boxOut.TargetPos = player.Pos.Clone();
                        boxOut.TargetPlayer = mark;
                        boxOut.SpeedLevel = SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
                        boxOut.FinishFrame = bounce.FinishFrame;
                        player.SetCurrentTask(boxOut, true);
                    }
                    else
                    {
                        player.SetCurrentTask(tacRebound.GetReboundTask(player), true);
                    }
                }
            }
            // Retargets the rebounder's rebound task onto the exact landing point. This has to
            // follow the loop, which has just replaced that task.
            GameTask catchTask = rebounder.GetCurTask();
            catchTask.TargetPos = landing.Clone();
            // Between GetRandomReboundPosByAngleRadius and this call, Field.GetReboundPos answers
            // from this landing; after it, GetReboundPos returns Empty again.
            field.ClearReboundPos();
            return BehaviourTreeStatus.Success;
        }
    }
}
