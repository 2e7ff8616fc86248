/*
 * Keeps one play's steps in two forms: an ordered list and an int-keyed dictionary for lookup.
 */
using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 阵地战术的步骤（positional_attacks表），按表中顺序
    /// </summary>
    public class PosAtkStepList
    {
        public List<PosAtkStep> LstPosAtk = new List<PosAtkStep>();
        public Dictionary<int, PosAtkStep> DicPosAtk = new Dictionary<int, PosAtkStep>();
    }
}
