/*
 * Decides late-game special tactics for the attacking and defending teams, using two gap tables
 * that Init loads into lists. Init must run before either Change method. Each check reads the
 * current quarter, the whole-number quarter time and the score difference from GameInfo. It uses
 * the quarter time to pick a table row by position and tests the difference against that row's
 * inclusive Min and Max. ChangeOffSpecialTac tests the attacker's lead against the attack table
 * and then a deficit against the same table, while ChangeDefSpecialTac uses the foul table to set
 * the defender's SpecialDef.
 */
using System.Collections.Generic;
using Common.TELDEZA;

namespace BattleLogic.Manager
{
    /// <summary>
    /// One table row: Second comes from column 0, and Min and Max come from columns 1 and 2 and
    /// bound a range of point differences.
    /// </summary>
    public class CrutchTimeTimeGap
    {
        public int Second;
        public int Min;
        public int Max;
    }

    public class SpecialTimeTacManager
    {
        public GameInfo GameInfo;
        /// <summary>
        /// Foul table rows in table order; ChangeToFoulTac indexes this list by quarter time, so
        /// row order decides which range applies.
        /// </summary>
        private List<CrutchTimeTimeGap> CrutchTimeFoulGaps = new List<CrutchTimeTimeGap>();
        /// <summary>
        /// Attack table rows in table order, shared by the lead test and the deficit test in
        /// ChangeOffSpecialTac.
        /// </summary>
        private List<CrutchTimeTimeGap> CrutchTimeAttackGaps = new List<CrutchTimeTimeGap>();

        public SpecialTimeTacManager(GameInfo gameInfo)
        {
            GameInfo = gameInfo;
        }

        /// <summary>
        /// Must run before the Change methods, because the lookups index these lists without an
        /// emptiness check and indexing an empty list throws.
        /// </summary>
        public void Init()
        {
            InitFoulGaps();
            InitAttackGaps();
        }

        private void InitFoulGaps()
        {
            TELDEZATable foulGapTable = ZDataManager.Instance.GetCrutchTimeFoulGapTable();
            for (int i = 0; i < foulGapTable.getRowCount(); ++i)
            {
                TELDEZA_Row_Data rowData = foulGapTable.getDataByRow(i);
                var timeGap = new CrutchTimeTimeGap();
                timeGap.Second = rowData.getCol(0).getValueInt();
                timeGap.Min = rowData.getCol(1).getValueInt();
                timeGap.Max = rowData.getCol(2).getValueInt();
                CrutchTimeFoulGaps.Add(timeGap);
            }
        }

        private void InitAttackGaps()
        {
            TELDEZATable atkGapTable = ZDataManager.Instance.GetCrutchTimeAtkGapTable();
            for (int i = 0; i < atkGapTable.getRowCount(); ++i)
            {
                TELDEZA_Row_Data rowData = atkGapTable.getDataByRow(i);
                var timeGap = new CrutchTimeTimeGap();
                timeGap.Second = rowData.getCol(0).getValueInt();
                timeGap.Min = rowData.getCol(1).getValueInt();
                timeGap.Max = rowData.getCol(2).getValueInt();
                CrutchTimeAttackGaps.Add(timeGap);
            }
        }

        /// <summary>
        /// gap is the defender's points minus the attacker's, so a positive gap means the attacker
        /// trails. SpecialOff is only set here; GameInfo.StartNewRound resets both teams first, so
        /// a team has no tactic when nothing matches.
        /// </summary>
        public void ChangeOffSpecialTac()
        {
            var atkTeam = GameInfo.AttackTeam;
            var defTeam = GameInfo.DefTeam;
            if (atkTeam == null || defTeam == null)
            {
                return;
            }
            int quarter, quarterTime, gap;          
            GetQuarterTimeAndGap(atkTeam, defTeam, out quarter, out quarterTime, out gap);
            // minGap is the attacker's lead: attacker 80 and defender 77 give gap -3 and minGap 3.
            // A tie gives 0 and is tested here too, so a tie whose row range includes 0 becomes
            // DelayTime and never reaches the deficit branch.
            int minGap = gap*-1;
            if (minGap >=0 && IsGapInSpecialTime(quarter, quarterTime, minGap))
            {
                atkTeam.SpecialOff = ESpecialOff.DelayTime;
                return;
            }
            // Reached only when the lead test failed. IsSpecialTime rejects negative gaps and
            // rechecks the same attack row, so a tie also fails there, and only a real deficit
            // inside the row range and within TimeAttackSpecial gets a tactic.
            if (IsSpecialTime(quarter, quarterTime, gap))
            {           
                // Little time left (at most TimeAtkSpecialToThreePoint) together with a deficit of
                // at least GapAtkSpecialToThreePoint picks ThreePoint; every other qualifying
                // deficit picks FastToAttackField.
                if (quarterTime <= ParameterManager.Instance.GetValue(ParameterEnum.TimeAtkSpecialToThreePoint)
                    && gap >= ParameterManager.Instance.GetValue(ParameterEnum.GapAtkSpecialToThreePoint))
                {
                    atkTeam.SpecialOff = ESpecialOff.ThreePoint;
                }
                else
                {
                    atkTeam.SpecialOff = ESpecialOff.FastToAttackField; 
                }
            }
        }

        /// <summary>
        /// Applies only in quarter 4 or later. The whole-number quarter time picks row quarterTime
        /// - 1 of the attack gap table, clamped to the first and last rows. Rows must therefore be
        /// ordered one per unit of time starting at 1; the Second column is never consulted. Min
        /// and Max bound the gap inclusively. The table's last row (61) has Min above Max, so no
        /// gap matches past the 60 seconds the table covers.
        /// </summary>
        private bool IsGapInSpecialTime(int quarter, int quarterTime, int gap)
        {
            if (quarter < 4)
            {
                return false;
            }
            if (quarterTime < 1)
            {
                quarterTime = 1;
            }
            else if (quarterTime > CrutchTimeAttackGaps.Count)
            {
                quarterTime = CrutchTimeAttackGaps.Count;
            }
            CrutchTimeTimeGap timeGap = CrutchTimeAttackGaps[quarterTime - 1];
            if (gap >= timeGap.Min && gap <= timeGap.Max)
            {
                return true;
            }
            return false;
        }

        private void GetQuarterTimeAndGap(Team atkTeam, Team defTeam, out int quarter,
            out int quarterTime, out int gap)
        {
            // If QuarterTime carries a fraction, the cast truncates it toward zero; 12.7 becomes
            // 12, which selects list index 11.
            quarterTime = (int) GameInfo.QuarterTime;
            gap = GameInfo.GetTotalPoint(defTeam.TeamType) -
                 GameInfo.GetTotalPoint(atkTeam.TeamType);
            quarter = GameInfo.Quarter;
        }

        /// <summary>
        /// A deficit qualifies only in quarter 4 or later, with quarter time no above
        /// TimeAttackSpecial, a gap of zero or more, and the gap inside the attack row's range; the
        /// first three tests exit before the table is read.
        /// </summary>
        private bool IsSpecialTime(int quarter, int quarterTime, int gap)
        {
            if (quarter < 4)
            {
                return false;
            }

            if (quarterTime > ParameterManager.Instance.GetValue(ParameterEnum.TimeAttackSpecial))
            {
                return false;
            }
            if (gap < 0)
            {
                return false;
            }
            if (IsGapInSpecialTime(quarter, quarterTime, gap))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only ever sets SpecialDef to Foul; when ChangeToFoulTac returns false the current value
        /// is left as it is.
        /// </summary>
        public void ChangeDefSpecialTac()
        {
            var atkTeam = GameInfo.AttackTeam;
            var defTeam = GameInfo.DefTeam;
            if (atkTeam == null || defTeam == null)
            {
                return;
            }
            if (ChangeToFoulTac(atkTeam, defTeam))
            {
                defTeam.SpecialDef = ESpecialDef.Foul;
            }
        }

        /// <summary>
        /// Needs quarter 4 or later, quarter time at most TimeToFoulTac and a strict attacker lead;
        /// a tie or a defender lead returns false before the foul table is read.
        /// </summary>
        private bool ChangeToFoulTac(Team atkTeam, Team defTeam)
        {
            if (GameInfo.Quarter < 4)
            {
                return false;
            }
            int quarterTime = (int)GameInfo.QuarterTime;
            if (quarterTime > ParameterManager.Instance.GetValue(ParameterEnum.TimeToFoulTac))
            {
                return false;
            }

            int atkPoint = GameInfo.GetTotalPoint(atkTeam.TeamType);
            int defPoint = GameInfo.GetTotalPoint(defTeam.TeamType);
            if (atkPoint <= defPoint)
            {
                return false;
            }

            // Same clamp as IsGapInSpecialTime: time 0 reads the first row, and times past the row
            // count read the last row.
            if (quarterTime < 1)
            {
                quarterTime = 1;
            }
            else if (quarterTime > CrutchTimeFoulGaps.Count)
            {
                quarterTime = CrutchTimeFoulGaps.Count;
            }
            CrutchTimeTimeGap timeGap = CrutchTimeFoulGaps[quarterTime - 1];
            // The lead is positive here; attacker 90 and defender 86 give 4, which must lie within
            // the row's Min to Max inclusive.
            int gap = atkPoint - defPoint;
            if (gap >= timeGap.Min && gap <= timeGap.Max)
            {
                return true;
            }
            return false;
        }
    }
}
