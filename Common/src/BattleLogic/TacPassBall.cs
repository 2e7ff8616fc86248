/*
 * Decides what happens when a passed ball reaches a player, using per-pass-type catch settings
 * loaded once from a table in Init. IsGetBall tests whether the receiver may take the ball: the
 * ball must be unowned and within a distance threshold, and some pass types can fail on a random
 * turnover roll. GetPassBall then resolves the catch in one of three ways: it penalises a
 * backcourt pass, gives a throw-in to the defence when the receiver is out of bounds, or hands the
 * ball over. After a handover, AddAfterCatchBallBehavior picks the receiver's next action, such as
 * an alley-oop shot through the owned TacToShot.
 */
namespace BattleLogic
{
    using System;
    using System.Collections.Generic;
    using Common;
    using Common.TELDEZA;
    using Entity;
    using UnityEngine;

    /// <summary>
    /// Holds one row of the pass table: the catch chance used in the turnover roll, a catch
    /// behavior code with its parameter, and whether the turnover roll applies at all.
    /// </summary>
    internal class PassBallEntity
    {
        public int Id;
        public Fix64 GetBallPro;
        public int CatchBehavior;
        public int CatchParameter;
        public bool CatchBallTOV;

        public PassBallEntity()
        {
        }
    }

    public class TacPassBall : TacBase
    {
        private TacToShot TacToShot;

        private Common.TELDEZA.TELDEZATable PassBallPercentageTable;

        /// <summary>
        /// Kept in table row order, because GetPassBallEntity reads it by position rather than by
        /// Id.
        /// </summary>
        private List<PassBallEntity> GetBallParamList = new List<PassBallEntity>();

        public TacPassBall(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
            Init();
        }

        private void Init()
        {
            this.TacToShot = new TacToShot(this.gameInfo, this.name);
            this.PassBallPercentageTable = ZDataManager.Instance.GetPassBallPercentageTable();
            Common.TELDEZA.TELDEZATable passBallTable = ZDataManager.Instance.GetPassBallTable();
            // Reads columns 0, 2, 3, 4 and 5 of each row and skips column 1; column 5 counts as
            // true only when it equals 1.
            for (int i = 0; i < passBallTable.getRowCount(); i++)
            {
                Common.TELDEZA.TELDEZA_Row_Data teldeZa_Row_Data = passBallTable.getDataByRow(i);
                PassBallEntity passBallEntity = new PassBallEntity();
                passBallEntity.Id = teldeZa_Row_Data.getCol(0).getValueInt();
                passBallEntity.GetBallPro = (Fix64) teldeZa_Row_Data.getCol(2).getValueInt();
                passBallEntity.CatchBehavior = teldeZa_Row_Data.getCol(3).getValueInt();
                passBallEntity.CatchParameter = teldeZa_Row_Data.getCol(4).getValueInt();
                passBallEntity.CatchBallTOV = teldeZa_Row_Data.getCol(5).getValueInt() == 1;
                this.GetBallParamList.Add(passBallEntity);
            }
        }

        public void GetPassBall(int passBallType, Player getBallPlayer, Player passBallPlayer)
        {
            // The in-bounds check uses the receiver's position, so a receiver standing out of
            // bounds turns the pass into a turnover even if the ball itself is inside.
            if (this.gameInfo.IsInBounds(getBallPlayer.Pos))
            {
                GameTask curTask = this.gameInfo.Ball.GetCurTask();
                if (curTask != null)
                {
                    Field attackField = passBallPlayer.OwnerTeam.AttackField;
                    Field attackField2 = this.gameInfo.GetAnotherTeam(passBallPlayer.OwnerTeam).AttackField;
                    // This is a backcourt violation when the current ball task started in the
                    // effective area of the passer's attack field and the receiver stands in the
                    // effective area of the opponent's attack field. With no current ball task the
                    // check is skipped.
                    if (attackField.IsOnMyEffectiveArea(curTask.StartPos) && attackField2.IsOnMyEffectiveArea(getBallPlayer.Pos))
                    {
                        this.BackcourtViolation(passBallPlayer);
                        return;
                    }
                }
                this.gameInfo.ResumeCurRound();
                GameTask task = new GameTask(this.name, ETaskSource.Unkown);
                task.TaskType = TaskType.BallOnThePlayer;
                task.TargetPlayer = getBallPlayer;
                // Set to the largest int, so the task carries no real finishing frame while the
                // player holds the ball.
                task.FinishFrame = int.MaxValue;
                this.gameInfo.Ball.SetCurrentTask(task, true);
                this.gameInfo.SetBallOwner(getBallPlayer);
                // Runs only after ownership is set, because its branches may clear or convert the
                // receiver's task.
                this.AddAfterCatchBallBehavior(passBallType, getBallPlayer);
            }
            else
            {
                PlayByPlayContent content = PlayByPlayManager.Instance.GetContent(this.gameInfo, EPlayeByPlayType.OutOfBoundBySomeBody, passBallPlayer.Id, 0L, 0L, 0L, true);
                this.gameInfo.AddGameInfo(content);
                this.gameInfo.AddPersoanlBoxScore(passBallPlayer, BoxScoreType.TOV, 1, true);
                // Both fields are read before ownership moves, so the throw-in spot comes from
                // whichever current field contains the ball.
                Field obj = this.gameInfo.AttackTeam.AttackField;
                Field obj2 = this.gameInfo.DefTeam.AttackField;
                Position emptyPos = Position.Empty;
                if (obj.IsOnMe(this.gameInfo.Ball.Pos))
                {
                    emptyPos = obj.GetSideThrowInPos(this.gameInfo.Ball.Pos);
                }
                else
                {
                    emptyPos = obj2.GetSideThrowInPos(this.gameInfo.Ball.Pos);
                }
                // The defending team is read before the ball owner is cleared; the throw-in then
                // goes to the team that was defending when the pass went out.
                Team defTeam = this.gameInfo.DefTeam;
                this.gameInfo.ClearBallOwner();
                this.gameInfo.SetBallOwnTeam(defTeam);
                this.gameInfo.Pause();
                this.gameInfo.StartNewRound(StartNewRoundType.PassOutOfBound);
                this.gameInfo.ClearAllPlayerTask(TaskType.Unkown);
                this.gameInfo.Ball.ClearTask();
                GameEvent gameEvent = new GameEvent(GameEventType.OutOfBoundToThrowIn);
                gameEvent.Pos = emptyPos;
                this.gameInfo.AddGameEvent(gameEvent);
            }
        }

        private void BackcourtViolation(Player passBallPlayer)
        {
            Team attackTeam = this.gameInfo.AttackTeam;
            Team defTeam = this.gameInfo.DefTeam;
            // Two play-by-play lines are logged: one for the attacking team's violation and one
            // for the defending team.
            PlayByPlayContent content = PlayByPlayManager.Instance.GetContent(this.gameInfo, EPlayeByPlayType.BackCourt, (int) attackTeam.TeamType, 0L, 0L, 0L, true);
            this.gameInfo.AddGameInfo(content);
            PlayByPlayContent content2 = PlayByPlayManager.Instance.GetContent(this.gameInfo, EPlayeByPlayType.BackCourtText2, (int) defTeam.TeamType, 0L, 0L, 0L, true);
            this.gameInfo.AddGameInfo(content2);
            // Pending events are cleared before the throw-in event is queued, so that event is the
            // last one added.
            this.gameInfo.ClearEvent();
            this.gameInfo.AddPersoanlBoxScore(passBallPlayer, BoxScoreType.TOV, 1, true);
            this.gameInfo.ClearBallOwner();
            this.gameInfo.SetBallOwnTeam(defTeam);
            this.gameInfo.ClearAllPlayerTask(TaskType.Unkown);
            this.gameInfo.Ball.ClearTask();
            this.gameInfo.Pause();
            this.gameInfo.StartNewRound(StartNewRoundType.Vio);
            // One of the free-throw-line side intersections of the offending team's attack field
            // is chosen at random, and the inbound pass starts there.
            Position fTLineSideInsection = attackTeam.AttackField.GetFTLineSideInsection(this.gameInfo.RandomNext(1, 2) - 1);
            GameEvent gameEvent = new GameEvent(GameEventType.OutOfBoundToThrowIn);
            gameEvent.Pos = fTLineSideInsection;
            this.gameInfo.AddGameEvent(gameEvent);
        }

        public bool IsGetBall(Player getBallPlayer, Player passBallPlayer)
        {
            if (this.gameInfo.Ball.Owner != null)
            {
                return false;
            }
            // The receiver must be closer to the ball than this parameter, measured with
            // DistanceActualLength; at or beyond it the catch is refused.
            int value = ParameterManager.Instance.GetValue(ParameterEnum.PassBallParam9);
            int num2 = getBallPlayer.Pos.DistanceActualLength(this.gameInfo.Ball.Pos);
            if (num2 < value)
            {
                GameTask curTask = this.gameInfo.Ball.GetCurTask();
                // Only a ball moving under a BallPassBall task looks up pass settings. Any other
                // task, or none, allows the catch once the distance test passes.
                if ((curTask != null) && (curTask.TaskType == TaskType.BallPassBall))
                {
                    int param = curTask.Param2;
                    PassBallEntity passBallEntity = this.GetPassBallEntity(param);
                    if (passBallEntity != null)
                    {
                        // When the flag is set, a successful turnover roll refuses the catch. When
                        // it is clear, the catch always succeeds. An unknown pass type refuses the
                        // catch.
                        if (passBallEntity.CatchBallTOV)
                        {
                            if (this.IsCatchBallTOV(getBallPlayer, passBallEntity))
                            {
                                return false;
                            }
                            return true;
                        }
                        return true;
                    }
                    return false;
                }
                return true;
            }
            return false;
        }

        private bool IsCatchBallTOV(Player player, PassBallEntity passBallEntity)
        {
            int attribute = player.GetAttribute(PlayerAttribute.Offense);
            Fix64 zero = Fix64.Zero;
            if (this.PassBallPercentageTable.hasID(attribute))
            {
                // The table value is scaled down by 1000000. For example, a value of 5000 gives
                // 0.005. A player whose Offense value has no row keeps zero, which makes num2
                // zero.
                zero = (Fix64) this.PassBallPercentageTable.getDataByID(attribute).getCol(1).getValueInt() / 1000000;
            }
            // Example: 0.005 × GetBallPro 80 × 100 = 40. The roll returns false (no turnover) only
            // when 40 is greater than RandomNext(), so a higher product lowers the turnover
            // chance.
            int num2 = (int) ((zero * passBallEntity.GetBallPro) * Fix64.Hundred);
            if (num2 > this.gameInfo.RandomNext())
            {
                return false;
            }
            return true;
        }

        private void AddAfterCatchBallBehavior(int passBallType, Player getBallPlayer)
        {
            PassBallEntity passBallEntity = this.GetPassBallEntity(passBallType);
            // A missing entity and a behavior of 0 both fall to the else branch, which follows the
            // receiver's queued NextTask.
            if ((passBallEntity != null) && (passBallEntity.CatchBehavior != 0))
            {
                int catchBehavior = passBallEntity.CatchBehavior;
                // Any nonzero code other than 1 just resets the receiver and recalculates their
                // scoring expectation.
                if (catchBehavior != 1)
                {
                    getBallPlayer.ClearTask();
                    getBallPlayer.ForceCalcScoringExpect(this.gameInfo, false);
                    return;
                }
                int num2 = this.gameInfo.DisManager.GetDistanceInCMToFieldBasket(this.gameInfo.Frame, this.gameInfo.AttackTeam.AttackField, getBallPlayer);
                // Code 1 is an alley-oop: the shot goes ahead only when the receiver's distance in
                // cm to the basket is within Formula's permissible error of CatchParameter.
                if (Formula.IsDisInPermissibleError(num2, passBallEntity.CatchParameter))
                {
                    this.TacToShot.DoToShot(ShotType.AlleyOop, getBallPlayer);
                }
                else
                {
                    getBallPlayer.ClearTask();
                    getBallPlayer.ForceCalcScoringExpect(this.gameInfo, false);
                }
            }
            else
            {
                GameTask task = getBallPlayer.GetCurTask();
                if ((task != null) && (task.NextTask == TaskType.PlayerInsideSingleAttack))
                {
                    task.TaskType = TaskType.PlayerInsideSingleAttack;
                    // Converting the existing task and setting FinishFrame to 1 keeps the queued
                    // single attack instead of clearing it.
                    task.FinishFrame = 1;
                }
                else if ((task != null) && (task.NextTask == TaskType.PlayerOutsideSingleAttack))
                {
                    task.TaskType = TaskType.PlayerOutsideSingleAttack;
                    task.FinishFrame = 1;
                }
                else
                {
                    getBallPlayer.ClearTask();
                    getBallPlayer.ForceCalcScoringExpect(this.gameInfo, false);
                }
            }
        }

        private PassBallEntity GetPassBallEntity(int passBallType)
        {
            // passBallType is 1-based: with five rows, type 3 reads index 2, while 0, negatives,
            // or 6 return null.
            if ((passBallType > 0) && (passBallType <= this.GetBallParamList.Count))
            {
                return this.GetBallParamList[passBallType - 1];
            }
            return null;
        }
    }
}
