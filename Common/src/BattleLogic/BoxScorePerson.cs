/*
 * One player's stats, stored as doubles indexed by BoxScoreType.
 */
using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 个人技术统计，lstScore以BoxScoreType为下标
    /// </summary>
    public class BoxScorePerson
    {
        public long RoleID;
        public string Name = string.Empty;
        /// <summary>
        /// Pre-filled with zeros, one slot per type before End, so Add and Get can index directly.
        /// </summary>
        public List<double> lstScore = new List<double>(new double[(int)BoxScoreType.End]);

        public BoxScorePerson(long roleID)
        {
            RoleID = roleID;
        }

        public void Add(BoxScoreType type, int value)
        {
            lstScore[(int)type] += value;
        }

        public double Get(BoxScoreType type)
        {
            return lstScore[(int)type];
        }
    }
}
