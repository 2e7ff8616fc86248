/*
 * Holds one parsed line as column objects by position, and keeps a reference to its table so that
 * name lookups go through the table's header.
 */
namespace Common.TELDEZA
{
    /// <summary>
    /// 表中的一行
    /// </summary>
    public class TELDEZA_Row_Data
    {
        private readonly TELDEZATable m_table;
        private readonly TELDEZA_Col_Data[] m_cols;

        public TELDEZA_Row_Data(TELDEZATable table, string[] cells)
        {
            m_table = table;
            m_cols = new TELDEZA_Col_Data[cells.Length];
            for (int i = 0; i < cells.Length; ++i)
            {
                m_cols[i] = new TELDEZA_Col_Data(cells[i]);
            }
        }

        /// <summary>
        /// Cells left off the end of a line are empty.
        /// </summary>
        public TELDEZA_Col_Data getCol(int col)
        {
            return col < m_cols.Length ? m_cols[col] : TELDEZA_Col_Data.Empty;
        }

        public TELDEZA_Col_Data getColByName(string colName)
        {
            // The name is searched for in the header on every call, so a loop over rows repeats
            // that search for each row.
            return getCol(m_table.getColByName(colName));
        }
    }
}
