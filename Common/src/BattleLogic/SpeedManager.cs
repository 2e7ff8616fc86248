/*
 * Draws a speed level from weight tables banded by stamina. Init loads both tables and fails if
 * either is missing or empty. Each row becomes 12 ints read from the CurrentStamina column onward.
 * The first int is the band's lower stamina percent, and the other 11 are the weights of levels 0
 * to 10.
 */
using System.Collections.Generic;
using Common;
using Common.Manager;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 速度等级（0-10）：按体力所在档（speed_normal / speed_accelerate表，CurrentStamina为档下限%）的权重抽取
    /// </summary>
    public class SpeedManager : SingletonBase<SpeedManager>
    {
        private List<int[]> normal = new List<int[]>();
        private List<int[]> accelerate = new List<int[]>();

        public override bool Init()
        {
            return Load("speed_normal", normal) && Load("speed_accelerate", accelerate);
        }

        private static bool Load(string tableName, List<int[]> rows)
        {
            TELDEZATable table = ZDataManager.Instance.getTable(tableName);
            if (table == null)
            {
                return false;
            }
            rows.Clear();
            for (int i = 0; i < table.getRowCount(); ++i)
            {
                int[] row = new int[12];
                for (int j = 0; j < row.Length; ++j)
                {
                    // Column positions come from speed_normalFields for both tables, so both must
                    // share that column layout.
                    row[j] = table.getDataByRow(i).getCol((int)speed_normalFields.CurrentStamina + j).getValueInt();
                }
                rows.Add(row);
            }
            // Rows are sorted by stamina floor, highest first, so Find returns the highest band
            // the player reaches.
            rows.Sort((a, b) => b[0].CompareTo(a[0]));
            return rows.Count > 0;
        }

        private static int Pick(List<int[]> rows, Player player, int random)
        {
            // For example, 45 of 60 stamina gives 75%, and with floors 80, 50 and 0 the 50 row is
            // chosen. Below every floor, the last and lowest row is used.
            int per = (int)(player.CurStamina * 100 / player.MaxStamina);
            int[] row = rows.Find(r => per >= r[0]) ?? rows[rows.Count - 1];
            List<int> weights = new List<int>();
            int sum = 0;
            for (int i = 1; i < row.Length; ++i)
            {
                weights.Add(row[i]);
                sum += row[i];
            }
            // random % sum maps the draw onto the weights, and the index is the speed level. If
            // every weight is zero, level 5 is returned.
            return sum <= 0 ? 5 : ProbabilityCalc.GetPosition(weights, random % sum);
        }

        public int GetSpeedNormal(Player player, int random)
        {
            return Pick(normal, player, random);
        }

        public int GetSpeedAccelerate(Player player, int random)
        {
            return Pick(accelerate, player, random);
        }
    }
}
