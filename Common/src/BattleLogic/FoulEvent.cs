/*
 * Applies a foul taken from the current event. It charges the fouler's personal and team fouls,
 * logs the play, rolls an injury for the fouled player, and gives the ball to the fouled team.
 * When a timeout is running it stops there. Otherwise it either queues a FreeThrow event one
 * second ahead, or sets up a side throw-in. The throw-in path resets the shot clock floor to 14
 * seconds, may call a dead-ball timeout, runs substitutions, gives both teams their after-shot
 * tasks and picks the thrower.
 */
using Common;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 犯规：Param1为1普通犯规、2投篮犯规，Param2为投篮犯规的罚球数；Param4被犯规者，Param5犯规者。
    /// 投篮犯规或进入罚球线时罚球，否则边线发球
    /// </summary>
    public class FoulEvent : ToThrowInBaseEvent
    {
        /// <summary>
        /// Substitution tactic that runs before the throw-in tasks are handed out.
        /// </summary>
        private TacSubstitute tacSubs;

        public FoulEvent(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacSubs = new TacSubstitute(this.gameInfo, this.name);
        }

        protected override void SetGameEventType()
        {
            eventType = GameEventType.Foul;
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time)
        {
            // ClearEvent below empties only the queue and leaves CurEvent, so the foul's
            // parameters are read first and any other pending events are dropped.
            GameEvent foul = gameInfo.CurEvent;
            Player fouled = (Player)foul.Param4;
            Player fouler = (Player)foul.Param5;
            gameInfo.ClearEvent();
            gameInfo.Pause();
            fouler.Fouls++;
            gameInfo.AddPersoanlBoxScore(fouler, BoxScoreType.PF, 1);
            fouler.OwnerTeam.AddFoul(gameInfo.Quarter, 1, gameInfo.QuarterTime);
            gameInfo.AddGameInfo(foul.Param1 == 2 ? EPlayeByPlayType.FoulOnShot : EPlayeByPlayType.FoulNormal, fouler.Id, fouled.Id);
            gameInfo.DoInjury(EInjuryTriggerType.Collision, fouled);
            // A shooting foul uses the count carried in Param2. Otherwise the fouled team gets 2
            // bonus shots when the fouling team is over its quarter limit, or none.
            int freeThrows = foul.Param1 == 2 ? (int)foul.Param2 : fouler.OwnerTeam.IsNeedBonusFreeThrow(gameInfo.Quarter) ? 2 : 0;
            gameInfo.ClearBallOwner();
            gameInfo.Ball.ClearTask();
            // A change of possession starts a new round and can trigger a timeout, which is why
            // IsTimeOut is checked only after this line.
            gameInfo.SetBallOwnTeam(fouled.OwnerTeam);
            if (gameInfo.TimeOutManager.IsTimeOut)
            {
                return BehaviourTreeStatus.Success;
            }
            if (freeThrows > 0)
            {
                // Param2 1 marks this as the first attempt, so FreeThrowEvent lines players up on
                // the lane.
                GameEvent ft = new GameEvent(GameEventType.FreeThrow);
                ft.Param1 = freeThrows;
                ft.Param2 = 1;
                ft.Param3 = 1;
                ft.Param4 = fouled;
                ft.StartFrame = gameInfo.Frame + TimeFrameConverter.GetFrame(1.0);
                gameInfo.AddGameEvent(ft);
                return BehaviourTreeStatus.Success;
            }
            // Raises the shot clock to 14 seconds only if less remains.
            gameInfo.ResetTo14(false);
            Position pos = fouled.OwnerTeam.AttackField.GetFoulThrowInPos(gameInfo.Ball.Pos);
            SetBallTask(GameEventType.FoulThrowIn);
            // If this dead ball calls a timeout, the throw-in is set up elsewhere.
            if (gameInfo.TimeOutManager.DoByOutOfPlay(true))
            {
                return BehaviourTreeStatus.Success;
            }
            tacSubs.Do(null);
            gameInfo.Ball.GetCurTask().TargetPos = pos;
            SetDefTeamTask(TaskType.PlayerAfterBallShot);
            Player thrower = null;
            Team atk = gameInfo.AttackTeam;
            for (int i = 0; i < atk.PlayerCount; ++i)
            {
                Player player = atk.Players[i];
                GameTask task = new GameTask(name);
                task.TaskType = TaskType.PlayerAfterBallShot;
                player.SetCurrentTask(task, true);
                // The thrower is the attacker nearest the throw-in spot, leaving out the Role 1
                // player. Ties keep the earlier player in the list.
                if (player.Role != 1 && (thrower == null || player.Pos.Distance(pos) < thrower.Pos.Distance(pos)))
                {
                    thrower = player;
                }
            }
            SetThrowInPlayerTask(thrower, TaskType.PlayerAfterBallShotToThrowIn);
            return BehaviourTreeStatus.Success;
        }
    }
}
