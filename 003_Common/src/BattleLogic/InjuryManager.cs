using System.Collections.Generic;
using Common;
using Common.Manager;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 伤病触发：injury_trigger表按事件类型（EventType为EInjuryTriggerType）给出受伤率（十万分比）
    /// </summary>
    public class InjuryManager : SingletonBase<InjuryManager>
    {
        private Dictionary<int, int> percentages = new Dictionary<int, int>();

        public override bool Init()
        {
            TELDEZATable table = ZDataManager.Instance.getTable("injury_trigger");
            if (table == null)
            {
                return false;
            }
            for (int i = 0; i < table.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = table.getDataByRow(i);
                percentages[row.getCol((int)injury_triggerFields.EventType).getValueInt()] = row.getCol((int)injury_triggerFields.InjuryPercentage).getValueInt();
            }
            return true;
        }

        public bool IsInjury(GameInfo gameInfo, EInjuryTriggerType type)
        {
            int value;
            return percentages.TryGetValue((int)type, out value) && gameInfo.RandomNext(0, 99999) < value;
        }
    }
}
