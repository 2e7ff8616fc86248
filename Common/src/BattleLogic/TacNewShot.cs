/*
 * Resolves a shot by the ball owner. Shot reclassifies jump shots as two or three from the
 * distance and records the attempt. A blocked ball is sent loose; otherwise success is rolled from
 * the shot table, and a foul is rolled against the nearest defender in range. The ball then flies
 * to the basket, and one follow-up event (throw-in, and-one, shooting-foul free throws or a rim
 * hit) is scheduled for the frame it arrives. Shot-table rows are looked up by the ShotType value.
 */
using System.Collections.Generic;
using Common;
using Common.Manager;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 投篮结算：命中率由属性、距离与干扰决定；球飞到篮筐时进入发球、篮板或罚球
    /// </summary>
    public class TacNewShot : TacBase
    {
        private TacFoul tacFoul;
        /// <summary>
        /// Three seconds in frames: a made shot counts as assisted only if the pass came within
        /// this window.
        /// </summary>
        private static readonly int AssistFrame = TimeFrameConverter.GetFrame(3.0);

        public TacNewShot(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
            tacFoul = new TacFoul(gameInfo, source);
        }

        /// <summary>
        /// shot_base表中的出手方式（Id为ShotType的值）
        /// </summary>
        public TELDEZA_Row_Data GetShotPercentage(int id)
        {
            return ShotTableManager.Instance.GetShotBase(id);
        }

        /// <summary>
        /// 干扰范围（shot_base的EventRange，厘米）内的对方球员
        /// </summary>
        public List<Player> GetHitRateDefPlayer(Player shooter, TELDEZA_Row_Data data)
        {
            // EventRange is compared with DistanceActualLength; a defender exactly at the range is
            // included, and an empty list means nobody is in range.
            int range = data.getCol((int)shot_baseFields.EventRange).getValueInt();
            List<Player> list = new List<Player>();
            Team def = gameInfo.GetAnotherTeam(shooter.OwnerTeam);
            for (int i = 0; i < def.PlayerCount; ++i)
            {
                if (def.Players[i].Pos.DistanceActualLength(shooter.Pos) <= range)
                {
                    list.Add(def.Players[i]);
                }
            }
            return list;
        }

        public void Shot(Player shooter, ShotType type, bool isBlock, Player blocker)
        {
            // Only the current ball owner may shoot; any other caller returns without changes.
            if (shooter == null || !shooter.IsSamePlayer(gameInfo.Ball.Owner))
            {
                return;
            }
            Field field = shooter.OwnerTeam.AttackField;
            int dis = gameInfo.DisManager.GetDistanceInCMToFieldBasket(gameInfo.Frame, field, shooter);
            // Only jump shots can become threes; every other type scores 2 points.
            bool isThree = (type == ShotType.JumpShot2 || type == ShotType.JumpShot3) && field.Is3P(shooter.Pos, Position.GetPix(dis));
            if (type == ShotType.JumpShot2 || type == ShotType.JumpShot3)
            {
                type = isThree ? ShotType.JumpShot3 : ShotType.JumpShot2;
            }
            int point = isThree ? 3 : 2;
            gameInfo.ClearBallOwner();
            // The attempt is recorded before the block check, so a blocked shot still counts as a
            // field goal attempt.
            gameInfo.AddPersoanlBoxScore(shooter, BoxScoreType.FGA, 1);
            if (isThree)
            {
                gameInfo.AddPersoanlBoxScore(shooter, BoxScoreType.F3PA, 1);
            }
            gameInfo.AddGameInfo(EPlayeByPlayType.Shot, shooter.Id, (int)type);
            if (isBlock && blocker != null)
            {
                gameInfo.AddPersoanlBoxScore(blocker, BoxScoreType.BLK, 1);
                gameInfo.AddGameInfo(EPlayeByPlayType.Block, blocker.Id, shooter.Id);
                gameInfo.EndHighLight(shooter, 0);
                gameInfo.EndHighLight(blocker, point);
                HonorSkillDisplayManager.Instance.StartEvent(EHonorSkillDisplayEvent.Block, blocker, new List<Player> { shooter });
                // A block skips the success roll, and the ball goes loose with the blocker's team
                // as last touch.
                new TacBallOnTheFloor(gameInfo, name).Loose(EBallOnTheFloorSourceType.Block, blocker.OwnerTeam);
                return;
            }
            int rate = ShotTableManager.Instance.GetSuccessRate(gameInfo, shooter, type);
            bool success = gameInfo.IsEventHappen((Fix64)rate);
            Player fouler = GetFouler(shooter, type);
            // When the current event's Param3 is 1, a second independent foul roll is made, so two
            // 10% rolls give about 19%.
            bool isFoul = fouler != null && (tacFoul.IsFoul(EFoulType.Shot, shooter, fouler) || gameInfo.CurEvent != null && gameInfo.CurEvent.Param3 == 1 && tacFoul.IsFoul(EFoulType.Shot, shooter, fouler));
            TELDEZA_Row_Data data = GetShotPercentage((int)type);
            gameInfo.EndHighLight(shooter, success ? point : 0);
            if (type == ShotType.Dunk || type == ShotType.Layup)
            {
                gameInfo.DoInjury(EInjuryTriggerType.Fall, shooter);
            }
            int speed = data.getCol((int)shot_baseFields.BallSpeedMin).getValueInt();
            GameTask flight = new GameTask(name);
            flight.TaskType = TaskType.BallMoveTo;
            flight.StartPos = gameInfo.Ball.Pos.Clone();
            flight.TargetPos = field.GetBasketPos();
            // The flight lasts at least 8 frames however fast the ball is.
            flight.FinishFrame = System.Math.Max(8, flight.CalcTimeBySpeed(speed));
            gameInfo.Ball.SetCurrentTask(flight, true);
            GameEvent next;
            if (success)
            {
                gameInfo.AddPoint(shooter, point, type);
                HonorSkillDisplayManager.Instance.StartEvent(EHonorSkillDisplayEvent.Shot, shooter, GetHitRateDefPlayer(shooter, data));
                gameInfo.AddPersoanlBoxScore(shooter, BoxScoreType.FGM, 1);
                if (isThree)
                {
                    gameInfo.AddPersoanlBoxScore(shooter, BoxScoreType.F3PM, 1);
                }
                TeamPassBallInfo passInfo = shooter.OwnerTeam.PassBallInfo;
                // The assist goes to LastPasser only when the shooter matches LastPassBallPlayer
                // and at most AssistFrame frames have passed; a passer who is the shooter gets
                // none.
                Player passer = shooter.IsSamePlayer(passInfo.LastPassBallPlayer) && gameInfo.GameFrame - passInfo.LastPassBallFrame <= AssistFrame ? shooter.OwnerTeam.LastPasser : null;
                if (passer != null && !passer.IsSamePlayer(shooter))
                {
                    gameInfo.AddPersoanlBoxScore(passer, BoxScoreType.AST, 1);
                    HonorSkillDisplayManager.Instance.StartEvent(EHonorSkillDisplayEvent.Assist, passer, null);
                    gameInfo.AddGameInfo(EPlayeByPlayType.ShotInByAst, shooter.Id, passer.Id, point);
                }
                else
                {
                    gameInfo.AddGameInfo(type == ShotType.Dunk || type == ShotType.AlleyOop ? EPlayeByPlayType.DunkInNotAst : EPlayeByPlayType.ShotInNotAst, shooter.Id, point);
                }
                if (isFoul)
                {
                    gameInfo.AddGameInfo(EPlayeByPlayType.BallShotAndOne, shooter.Id, fouler.Id);
                    // An and-one awards a single free throw.
                    next = GetFoulEvent(shooter, fouler, 1);
                }
                else
                {
                    next = new GameEvent(GameEventType.BallShotToThrowIn);
                    next.Param1 = 1;
                    next.Param2 = isThree ? 2 : 1;
                }
            }
            else if (isFoul)
            {
                gameInfo.AddGameInfo(type == ShotType.Dunk ? EPlayeByPlayType.DunkNotInFoul : EPlayeByPlayType.ShotNotInFoul, shooter.Id, fouler.Id);
                // A missed shot with a foul awards as many free throws as the shot was worth.
                next = GetFoulEvent(shooter, fouler, point);
            }
            else
            {
                gameInfo.AddGameInfo(EPlayeByPlayType.ShotNotIn, shooter.Id);
                next = new GameEvent(GameEventType.BallHitHoop);
                next.Param4 = shooter;
            }
            // The follow-up fires when the flight ends, since FinishFrame here is a duration added
            // to the current frame.
            next.StartFrame = gameInfo.Frame + flight.FinishFrame;
            gameInfo.AddGameEvent(next);
        }

        /// <summary>
        /// Shooting-foul events use Param1 2, whereas the on-ball foul in TacSteal uses 1; Param2
        /// carries the free throw count.
        /// </summary>
        private GameEvent GetFoulEvent(Player shooter, Player fouler, int freeThrows)
        {
            GameEvent evt = new GameEvent(GameEventType.Foul);
            evt.Param1 = 2;
            evt.Param2 = freeThrows;
            evt.Param4 = shooter;
            evt.Param5 = fouler;
            return evt;
        }

        /// <summary>
        /// 可能犯规的人：干扰范围内最近的防守人
        /// </summary>
        private Player GetFouler(Player shooter, ShotType type)
        {
            // Picks the nearest defender inside the shot's EventRange by Pos.Distance. Ties keep
            // the first found, and null means no foul can be called.
            Player fouler = null;
            foreach (Player player in GetHitRateDefPlayer(shooter, GetShotPercentage((int)type)))
            {
                if (fouler == null || player.Pos.Distance(shooter.Pos) < fouler.Pos.Distance(shooter.Pos))
                {
                    fouler = player;
                }
            }
            return fouler;
        }
    }
}
