/*
 * Carries out a layup for a shooter, based on the shooter's distance in cm to the attack basket.
 * Within LayupDistance, it logs a play-by-play line describing nearby defenders, raises a ShotNew
 * event tagged ShotLowering, and records a shot-type extra box score entry. Farther out, it gives
 * the shooter a PlayerLayup movement task toward a point closer to the basket, and the ball's task
 * is set to stay on the player. TacNewShot supplies the defender lookup.
 */
using System.Collections.Generic;
using BattleLogic.Manager;
using Common;
using Common.TELDEZA;

namespace BattleLogic
{
public class TacLayup : TacBase
{
    private TacNewShot TacNewShot = null;

    public TacLayup(GameInfo gameInfo, string source) : base(gameInfo, source)
    {
        this.TacNewShot = new TacNewShot(this.gameInfo, this.name);
    }

    public void Do(Player shooter)
    {
		// Distance in cm from the shooter to the basket of their team's attack field at the
		// current frame.
		int disToBasket = gameInfo.DisManager.GetDistanceInCMToFieldBasket(gameInfo.Frame, shooter.OwnerTeam.AttackField, shooter); 
        if (disToBasket <= ParameterManager.Instance.GetValue(ParameterEnum.LayupDistance))
        {
            this.AddLayUpPlayByPlay(shooter, disToBasket);
            GameEvent evt = new GameEvent(GameEventType.ShotNew);
            evt.Param1 = (int)ETacticType.ShotLowering;
            evt.Param4 = shooter;
			gameInfo.AddGameEvent(evt);
			gameInfo.AddExtraBoxScore(EExtraBoxScore.ShotType, shooter, BoxScoreType.Param2, 1);
        }
        else
        {
            GameTask task = new GameTask(this.name, ETaskSource.Unkown);
            task.TaskType = TaskType.PlayerLayup;
            task.StartPos = shooter.Pos;
            // Distance beyond layup range, floored at PermissibleError. With LayupDistance 150,
            // disToBasket 160 and PermissibleError 30, 10 becomes 30, so the target radius is 160
            // - 30 = 130.
            int needMoveDis = disToBasket - ParameterManager.Instance.GetValue(ParameterEnum.LayupDistance);
            if(needMoveDis < ParameterManager.Instance.GetValue(ParameterEnum.PermissibleError))
            {
                needMoveDis = ParameterManager.Instance.GetValue(ParameterEnum.PermissibleError);
            }
            // ClosestIntersection gets that radius around the basket and the line from the shooter
            // to the basket. An Empty result makes the basket itself the target.
            Position p = Formula.ClosestIntersection(this.gameInfo.AttackTeam.AttackBasket, Position.GetPix(disToBasket - needMoveDis), shooter.Pos, this.gameInfo.AttackTeam.AttackBasket, false);
            if(p != Position.Empty)
            {
                task.TargetPos = p;
            }
            else
            {
                task.TargetPos = gameInfo.AttackTeam.AttackBasket;
            }
            int speedLevel = SpeedManager.Instance.GetSpeedAccelerate(shooter, gameInfo.RandomSpeed());
            task.SpeedLevel = speedLevel;
            // Finish frame comes from the distance and the accelerated speed chosen above.
            task.FinishFrame = task.CalcTimeBySpeed(shooter.GetSpeedByLevel(speedLevel));
            shooter.SetCurrentTask(task, true);
            this.gameInfo.Ball.GetCurTask().TaskType = TaskType.BallOnThePlayer;
            // With int.MaxValue, the ball task has no finish frame within reach while the shooter
            // moves.
            this.gameInfo.Ball.GetCurTask().FinishFrame = int.MaxValue;
        }  
    }

    private void AddLayUpPlayByPlay(Player shooter, int disToBasket)
    {
        // Defenders are classed as none, one or several; a single defender is labelled near when
        // they are no farther from the basket than the shooter.
        TELDEZA_Row_Data data = this.TacNewShot.GetShotPercentage(18);
        List<Player> lst = this.TacNewShot.GetHitRateDefPlayer(shooter, data);
        if(lst.Count == 0)
        {
            gameInfo.AddGameInfo(EPlayeByPlayType.LayUpNoDefPlayer, shooter.Id);
        }
        else if(lst.Count == 1)
        {
            Player defPlayer = lst[0];
            int disToDefPlayer = gameInfo.DisManager.GetDistanceInCMToFieldBasket(gameInfo.Frame, shooter.OwnerTeam.AttackField, defPlayer);
            // Equal distances count as near.
            if(disToDefPlayer <= disToBasket)
            {
                gameInfo.AddGameInfo(EPlayeByPlayType.LayUpOneDefPlayerDisNear, shooter.Id, defPlayer.Id);
            }
            else
            {
                gameInfo.AddGameInfo(EPlayeByPlayType.LayUpOneDefPlayerDisFar, shooter.Id, defPlayer.Id);
            }
        }
        else
        {
            gameInfo.AddGameInfo(EPlayeByPlayType.LayUpMoreThanOneDefPlayer, shooter.Id);
        }
    }
}
}
