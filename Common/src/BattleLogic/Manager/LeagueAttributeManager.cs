/*
 * Maps each league id to its attribute cap from the league_list table, and falls back to 100 for
 * unknown levels. The lookup is only complete after Init has returned true. A later row with the
 * same Id replaces an earlier one, and calling Init again overwrites existing keys.
 */
using System.Collections.Generic;
using Common.Manager;
using Common.TELDEZA;

namespace BattleLogic.Manager
{
    /// <summary>
    /// 联赛等级的球员属性上限（league_list表的AttributeMax）
    /// </summary>
    public class LeagueAttributeManager : SingletonBase<LeagueAttributeManager>
    {
        private Dictionary<int, int> maxAttr = new Dictionary<int, int>();

        public override bool Init()
        {
            TELDEZATable table = ZDataManager.Instance.getTable("league_list");
            if (table == null)
            {
                return false;
            }
            for (int i = 0; i < table.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = table.getDataByRow(i);
                maxAttr[row.getCol((int)league_listFields.Id).getValueInt()] = row.getCol((int)league_listFields.AttributeMax).getValueInt();
            }
            return true;
        }

        /// <summary>
        /// 没有该等级时不设上限（100）
        /// </summary>
        public int GetMaxAttrByLeagueLevel(int leagueLevel)
        {
            int value;
            return maxAttr.TryGetValue(leagueLevel, out value) ? value : 100;
        }
    }
}
