using System.Collections.Generic;

namespace Common.TELDEZA
{
    /// <summary>
    /// 全局参数：参数表(parameter)中 Id 为 ParameterEnum 的值
    /// </summary>
    public class ParameterManager
    {
        private static ParameterManager instance = null;

        private readonly Dictionary<int, int> m_values = new Dictionary<int, int>();

        private ParameterManager() { }

        public static ParameterManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ParameterManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Reads the loaded parameter table; false when it is not loaded.
        /// </summary>
        public bool Init()
        {
            TELDEZATable table = ZDataManager.Instance.getTable("parameter");
            if (table == null)
            {
                return false;
            }
            m_values.Clear();
            for (int i = 0; i < table.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = table.getDataByRow(i);
                m_values[row.getCol((int)parameterFields.Id).getValueInt()] = row.getCol((int)parameterFields.Value).getValueInt();
            }
            return true;
        }

        public int GetValue(ParameterEnum key)
        {
            return m_values[(int)key];
        }

        /// <summary>
        /// The stored value unscaled; callers divide it into their own units.
        /// </summary>
        public Fix64 GetValueFix64(ParameterEnum key)
        {
            return (Fix64)GetValue(key);
        }
    }
}
