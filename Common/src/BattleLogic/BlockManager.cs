/*
 * Decides blocked shots from the block_distance table. Init loads that table into distance and
 * chance pairs sorted by distance.
 */
using System.Collections.Generic;
using Common;
using Common.Manager;
using Common.TELDEZA;
using Entity;

namespace BattleLogic
{
    /// <summary>
    /// 封盖：block_distance表按防守人距离（厘米，升序）给出基础封盖率（万分比）
    /// </summary>
    public class BlockManager : SingletonBase<BlockManager>
    {
        private List<int[]> distances = new List<int[]>();

        public override bool Init()
        {
            TELDEZATable table = ZDataManager.Instance.getTable("block_distance");
            if (table == null)
            {
                return false;
            }
            // A missing table returned false before this point, so the previously loaded data is
            // kept.
            distances.Clear();
            for (int i = 0; i < table.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = table.getDataByRow(i);
                distances.Add(new[] { row.getCol((int)block_distanceFields.Distance).getValueInt(), row.getCol((int)block_distanceFields.Chance).getValueInt() });
            }
            // Ascending order lets Find in IsBlock return the nearest threshold at or above the
            // defender's distance.
            distances.Sort((a, b) => a[0].CompareTo(b[0]));
            return true;
        }

        /// <summary>
        /// 基础率乘以封盖与出手人（身体+投篮意识）之比的两倍
        /// </summary>
        public bool IsBlock(GameInfo gameInfo, Player shooter, Player defender, ShotType type)
        {
            int dis = shooter.Pos.DistanceActualLength(defender.Pos);
            // A defender farther away than the largest table distance gets no row and cannot
            // block.
            int[] row = distances.Find(r => dis <= r[0]);
            if (row == null || type == ShotType.FreeThrow)
            {
                return false;
            }
            int block = defender.GetAttribute(PlayerAttribute.Block);
            int avoid = (shooter.GetAttribute(PlayerAttribute.Strength) + shooter.GetAttribute(PlayerAttribute.ShotIQ)) / 2;
            // Integer math. With base 2000, Block 80 and avoid (70+50)/2 = 60, the rate is
            // 2000*2*80/140 = 2285. When Block equals avoid, the base rate is unchanged.
            return gameInfo.IsEventHappen((Fix64)(row[1] * 2 * block / (block + avoid)));
        }

        /// <summary>
        /// 出手方式对应的防守方式（defencetype表的Id）
        /// </summary>
        public int GetDefenceType(ShotType type)
        {
            switch (type)
            {
                case ShotType.JumpShot2: return 1;
                case ShotType.JumpShot3: return 2;
                case ShotType.Layup: return 3;
                case ShotType.Dunk: return 4;
                // Every other shot type, free throws included, maps to 5.
                default: return 5;
            }
        }
    }
}
