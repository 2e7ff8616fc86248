/*
 * Loads injury_trigger into a map from event type to an injury type and a rate, and keeps the
 * injury table for looking up day ranges. GetInjury rolls the game's random source against the
 * rate. On a hit it draws the number of days out from the injury row and stamps the result with
 * the current frame. Init must succeed before GetInjury is called, because the injury table is
 * only read there.
 */
using System.Collections.Generic;
using Common;
using Common.Manager;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 伤病：injury_trigger表按事件类型（EventType为EInjuryTriggerType）给出伤病类型与受伤率（十万分比），
    /// injury表给出该伤病的伤停天数范围
    /// </summary>
    public class InjuryManager : SingletonBase<InjuryManager>
    {
        /// <summary>
        /// Event type to { injury type id, rate }. A later row with the same event type overwrites
        /// an earlier one.
        /// </summary>
        private Dictionary<int, int[]> triggers = new Dictionary<int, int[]>();
        private TELDEZATable injuryTable;

        public override bool Init()
        {
            TELDEZATable table = ZDataManager.Instance.getTable("injury_trigger");
            injuryTable = ZDataManager.Instance.getTable("injury");
            if (table == null || injuryTable == null)
            {
                return false;
            }
            for (int i = 0; i < table.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = table.getDataByRow(i);
                triggers[row.getCol((int)injury_triggerFields.EventType).getValueInt()] = new[] { row.getCol((int)injury_triggerFields.InjuryType).getValueInt(), row.getCol((int)injury_triggerFields.InjuryPercentage).getValueInt() };
            }
            return true;
        }

        /// <summary>
        /// 按事件判定是否受伤：受伤时返回伤病（类型、帧、伤停天数），否则null
        /// </summary>
        public InjuryEntity GetInjury(GameInfo gameInfo, EInjuryTriggerType type)
        {
            int[] trigger;
            // An injury happens only when the draw is below the rate. With a rate of 500, a draw
            // of 499 injures and a draw of 500 does not.
            if (!triggers.TryGetValue((int)type, out trigger) || gameInfo.RandomNext(0, 99999) >= trigger[1])
            {
                return null;
            }
            TELDEZA_Row_Data row = injuryTable.getDataByID(trigger[0]);
            // Days out come from a second draw between the injury row's MinInjuryDay and
            // MaxInjuryDay.
            int days = gameInfo.RandomNext(row.getCol((int)injuryFields.MinInjuryDay).getValueInt(), row.getCol((int)injuryFields.MaxInjuryDay).getValueInt());
            return new InjuryEntity { InjuryId = trigger[0], Frame = gameInfo.Frame, Days = days };
        }
    }
}
