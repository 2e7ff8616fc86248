/*
 * Resolves a drive past a defender. The defender is beaten if he is missing, more than 250 cm
 * away, or loses the Driving against OutsideDef roll. A beaten defender may be dazed for 0.8 s,
 * and the driver then dunks or lays up. Otherwise the drive ends in a steal event, a travel, or a
 * pull-up two-point jumper.
 */
using Entity;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 突破到篮下：过了防守人就上篮或扣篮；被挡住则可能被断、走步，或急停跳投
    /// </summary>
    public class CrossOverEvent : BaseGameEventSequenceNode
    {
        private TacToShot tacToShot;
        private TacSteal tacSteal;

        public CrossOverEvent(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacToShot = new TacToShot(this.gameInfo, this.name);
            tacSteal = new TacSteal(this.gameInfo, this.name);
        }

        protected override void SetGameEventType()
        {
            eventType = GameEventType.CrossOver;
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time)
        {
            Player driver = (Player)gameInfo.CurEvent.Param4;
            Player defender = gameInfo.CurEvent.Param5 as Player;
            if (!driver.IsSamePlayer(gameInfo.Ball.Owner))
            {
                // If the driver no longer has the ball, the event is dropped with no action.
                return BehaviourTreeStatus.Success;
            }
            driver.OwnerTeam.AddPlayerToCrossOverDebuff(driver);
            // The roll favours Driving's share of the sum. Driving 70 against OutsideDef 30 wins
            // on draws up to 70, out of a range running from 1 to about 100.
            bool isBeaten = defender == null || defender.Pos.DistanceActualLength(driver.Pos) > 250
                || gameInfo.RandomNext(1, driver.GetAttribute(PlayerAttribute.Driving) + defender.GetAttribute(PlayerAttribute.OutsideDef)) <= driver.GetAttribute(PlayerAttribute.Driving);
            if (isBeaten)
            {
                if (defender != null && defender.Pos.DistanceActualLength(driver.Pos) <= 250)
                {
                    GameTask daze = new TacStandby(gameInfo, name).GetMoveInSituByFrameTask(defender, TimeFrameConverter.GetFrame(0.8));
                    daze.TaskType = TaskType.PlayerInDaze;
                    defender.SetCurrentTask(daze, true);
                    gameInfo.AddGameInfo(EPlayeByPlayType.BreakAnkle, driver.Id, defender.Id);
                }
                // A dunk needs Dunk of at least 60 and then must pass IsEventHappen with Dunk
                // minus 30; for example, Dunk 80 gives 50.
                bool isDunk = driver.GetAttribute(PlayerAttribute.Dunk) >= 60 && gameInfo.IsEventHappen(driver.GetAttribute(PlayerAttribute.Dunk) - 30);
                tacToShot.Shot(isDunk ? ShotType.Dunk : ShotType.Layup, driver, false, null);
                return BehaviourTreeStatus.Success;
            }
            // Past the beaten branch, the defender is non-null and within 250 cm.
            if (tacSteal.IsSteal(EStealSource.Drive, driver, defender))
            {
                GameEvent evt = new GameEvent(GameEventType.Steal);
                evt.Param4 = driver;
                evt.Param5 = defender;
                gameInfo.AddGameEvent(evt);
            }
            else if (gameInfo.IsEventHappen(System.Math.Max(1, 10 - driver.GetAttribute(PlayerAttribute.Handing) / 10)))
            {
                // The travel odds are max(1, 10 - Handing/10): Handing 75 gives 3, and Handing 90
                // or above gives 1.
                Travel(driver);
            }
            else
            {
                tacToShot.DoToShot(ShotType.JumpShot2, driver);
            }
            return BehaviourTreeStatus.Success;
        }

        /// <summary>
        /// 走步：失误，对方边线发球
        /// </summary>
        private void Travel(Player driver)
        {
            gameInfo.AddGameInfo(EPlayeByPlayType.Traveling, driver.Id);
            // After the turnover is logged, the ball is emptied and handed to the other team
            // before the round restarts.
            gameInfo.AddPersoanlBoxScore(driver, BoxScoreType.TOV, 1);
            gameInfo.ClearEvent();
            gameInfo.ClearBallOwner();
            gameInfo.Ball.ClearTask();
            gameInfo.SetBallOwnTeam(gameInfo.GetAnotherTeam(driver.OwnerTeam));
            gameInfo.Pause();
            gameInfo.StartNewRound(StartNewRoundType.Vio);
            GameEvent evt = new GameEvent(GameEventType.OutOfBoundToThrowIn);
            evt.Param2 = 2;
            // The throw-in spot is on the driver's attacking half, at the sideline nearest where
            // he travelled.
            evt.Pos = driver.OwnerTeam.AttackField.GetSideThrowInPos(driver.Pos);
            gameInfo.AddGameEvent(evt);
        }
    }
}
