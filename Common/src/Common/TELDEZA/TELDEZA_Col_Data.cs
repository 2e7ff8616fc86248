using System.Globalization;

namespace Common.TELDEZA
{
    /// <summary>
    /// 表中的一格；表是 UTF-8 文本，所以字符串与 UTF 字符串相同
    /// </summary>
    public class TELDEZA_Col_Data
    {
        public static readonly TELDEZA_Col_Data Empty = new TELDEZA_Col_Data("");

        private readonly string m_value;

        public TELDEZA_Col_Data(string value)
        {
            m_value = value;
        }

        /// <summary>
        /// An empty or non-numeric cell reads as 0.
        /// </summary>
        public int getValueInt()
        {
            int value;
            int.TryParse(m_value, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            return value;
        }

        public string getValueString()
        {
            return m_value;
        }

        public string GetUTFString()
        {
            return m_value;
        }
    }
}
