/*
 * Plain data holder with a weight total and two integer lists; it has no logic of its own.
 */
using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 一种进攻战术（tactic_offensive表）可选的阵地战术与权重
    /// </summary>
    public class TacticPosAtkEntity
    {
        public int TotalWeight;
        public List<int> Weights = new List<int>();
        public List<int> Attack = new List<int>();
    }
}
