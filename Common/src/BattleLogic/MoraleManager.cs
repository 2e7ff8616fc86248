/*
 * Converts morale and chemistry values into ten-thousandth multipliers, with 10000 meaning
 * unchanged.
 */
using Common.Manager;

namespace BattleLogic
{
    /// <summary>
    /// 士气：士气（0-100）对属性的影响（万分比，50为不变）
    /// </summary>
    public class MoraleManager : SingletonBase<MoraleManager>
    {
        public int GetMoraleRate(int morale)
        {
            // Morale is clamped to 0..100, giving 9500..10500. For example, morale 50 gives 10000,
            // and morale 120 is treated as 100 and gives 10500.
            return 9500 + System.Math.Max(0, System.Math.Min(100, morale)) * 10;
        }

        /// <summary>
        /// 球队状态对球员能力的影响（万分比）：士气，加上化学反应（0-100，每点+0.05%）
        /// </summary>
        public int GetTeamRate(Team team)
        {
            // Morale 50 with chemistry 40 gives 10000 + 200 = 10200. Chemistry is also clamped to
            // 0..100.
            return GetMoraleRate(team.CurMorale) + System.Math.Max(0, System.Math.Min(100, team.ChemicalReaction)) * 5;
        }
    }
}
