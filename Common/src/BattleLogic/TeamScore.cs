/*
 * Keeps a team's points per period in a list and sums them on demand.
 */
using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 球队比分：每节得分（加时各算一节）
    /// </summary>
    [System.Serializable]
    public class TeamScore
    {
        public List<int> LstScoreEveryQuarter = new List<int>();

        /// <summary>
        /// Recomputed on every read; an empty list gives 0.
        /// </summary>
        public int TotalPoint
        {
            get
            {
                int total = 0;
                foreach (int score in LstScoreEveryQuarter)
                {
                    total += score;
                }
                return total;
            }
        }
    }
}
