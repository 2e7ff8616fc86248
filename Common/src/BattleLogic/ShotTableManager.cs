/*
 * Computes a shooter's success rate in ten-thousandths from table data. Init must run first. It
 * loads shot_base, then for each shot_index row loads the table named in SheetName, keyed by that
 * row's Id. It fails if any named table is missing. GetSuccessRate reads a base rate by the
 * shooter's attribute value, then subtracts a distance penalty and a defender contest penalty,
 * with a floor on the result.
 */
using System;
using System.Collections.Generic;
using Common.Manager;
using Common.TELDEZA;
using Entity;

namespace BattleLogic
{
    /// <summary>
    /// 命中率：shot_base为出手方式，shot_index给出各方式的命中率表（Id为属性值1-100，万分比）。
    /// 跳投离篮越远越低，干扰范围内的防守人按干扰能力和距离降低命中率
    /// </summary>
    public class ShotTableManager : SingletonBase<ShotTableManager>
    {
        private TELDEZATable shotBase;
        private Dictionary<int, TELDEZATable> percentages = new Dictionary<int, TELDEZATable>();

        public override bool Init()
        {
            shotBase = ZDataManager.Instance.getTable("shot_base");
            TELDEZATable index = ZDataManager.Instance.getTable("shot_index");
            if (shotBase == null || index == null)
            {
                return false;
            }
            for (int i = 0; i < index.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = index.getDataByRow(i);
                TELDEZATable table = ZDataManager.Instance.getTable(row.getCol((int)shot_indexFields.SheetName).getValueString());
                if (table == null)
                {
                    return false;
                }
                percentages[row.getCol((int)shot_indexFields.Id).getValueInt()] = table;
            }
            return true;
        }

        public TELDEZA_Row_Data GetShotBase(int id)
        {
            // Ids with no row fall back to the JumpShot2 row.
            return shotBase.getDataByID(id) ?? shotBase.getDataByID((int)ShotType.JumpShot2);
        }

        public static int GetPoint(ShotType type)
        {
            // JumpShot3 scores 3, FreeThrow scores 1, and every other type scores 2.
            return type == ShotType.JumpShot3 ? 3 : type == ShotType.FreeThrow ? 1 : 2;
        }

        private static PlayerAttribute GetAttr(ShotType type)
        {
            switch (type)
            {
                case ShotType.FreeThrow: return PlayerAttribute.FreeThrow;
                case ShotType.JumpShot3: return PlayerAttribute.JumpShot3;
                case ShotType.Layup: return PlayerAttribute.Layup;
                case ShotType.Dunk:
                // Alley-oops are rated by the Dunk attribute.
                case ShotType.AlleyOop: return PlayerAttribute.Dunk;
                case ShotType.InsideShot: return PlayerAttribute.InsideShot;
                default: return PlayerAttribute.JumpShot2;
            }
        }

        /// <summary>
        /// 命中率（万分比）
        /// </summary>
        public int GetSuccessRate(GameInfo gameInfo, Player shooter, ShotType type)
        {
            // The row id is the attribute value and column 1 holds the rate. Free throws return
            // this rate with no further change.
            int rate = percentages[(int)type].getDataByID(shooter.GetAttribute(GetAttr(type))).getCol(1).getValueInt();
            if (type == ShotType.FreeThrow)
            {
                return rate;
            }
            int dis = gameInfo.DisManager.GetDistanceInCMToFieldBasket(gameInfo.Frame, shooter.OwnerTeam.AttackField, shooter);
            // Each type loses a fixed amount per centimetre beyond a threshold. JumpShot2 loses 3
            // past 450 cm, so 500 cm costs 150. JumpShot3 loses 5 past 724 cm. Other types lose 6
            // past 150 cm.
            if (type == ShotType.JumpShot2)
            {
                rate -= Math.Max(0, dis - 450) * 3;
            }
            else if (type == ShotType.JumpShot3)
            {
                rate -= Math.Max(0, dis - 724) * 5;
            }
            else
            {
                rate -= Math.Max(0, dis - 150) * 6;
            }
            TELDEZA_Row_Data data = GetShotBase((int)type);
            int range = data.getCol((int)shot_baseFields.EventRange).getValueInt();
            int contest = 0;
            foreach (Player defender in gameInfo.TacShot.GetHitRateDefPlayer(shooter, data))
            {
                // A defender who is jumping to disturb, or whose DefShotPercentFrame has not yet
                // passed, weighs 26 instead of 20.
                int strength = defender.IsInTask(TaskType.PlayerJumpDisturb) || defender.DefShotPercentFrame >= gameInfo.Frame ? 26 : 20;
                // Contest grows the closer the defender is within EventRange. ShotContest 50,
                // weight 20, range 300 and distance 100 add 50*20*200/300 = 666. Max(1, range)
                // keeps the divisor above zero.
                contest += defender.GetAttribute(PlayerAttribute.ShotContest) * strength * (range - defender.Pos.DistanceActualLength(shooter.Pos)) / Math.Max(1, range);
            }
            // The contest cut is capped at 70% of the rate, and the result never drops below 300.
            // For example, rate 5000 with contest 4000 loses only 3500, leaving 1500.
            return Math.Max(300, rate - Math.Min(contest, rate * 7 / 10));
        }
    }
}
