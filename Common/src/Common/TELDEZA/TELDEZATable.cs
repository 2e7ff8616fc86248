/*
 * Parses a whole table text in the constructor and afterwards only answers lookups. Rows are kept
 * in file order for index access, and also in a dictionary keyed by the integer in column 0 for id
 * access.
 */
using System;
using System.Collections.Generic;

namespace Common.TELDEZA
{
    /// <summary>
    /// 一张配置表：制表符分隔的文本，首行为列名，其后每行一条数据，第0列为Id
    /// </summary>
    public class TELDEZATable
    {
        private readonly string[] m_colNames;
        private readonly List<TELDEZA_Row_Data> m_rows = new List<TELDEZA_Row_Data>();
        private readonly Dictionary<int, TELDEZA_Row_Data> m_idRows = new Dictionary<int, TELDEZA_Row_Data>();

        public TELDEZATable(string text)
        {
            string[] lines = text.Split('\n');
            // Splitting on '\n' and then trimming '\r' lets files with either LF or CRLF line ends
            // parse the same way.
            m_colNames = lines[0].TrimEnd('\r').Split('\t');
            for (int i = 1; i < lines.Length; ++i)
            {
                string line = lines[i].TrimEnd('\r');
                // Blank lines, such as the one after a final newline, are skipped and take no row
                // index.
                if (line.Length == 0)
                {
                    continue;
                }
                TELDEZA_Row_Data row = new TELDEZA_Row_Data(this, line.Split('\t'));
                m_rows.Add(row);
                // A repeated id keeps both rows in the list, but the id map ends up holding the
                // later one.
                m_idRows[row.getCol(0).getValueInt()] = row;
            }
        }

        public bool hasID(int id)
        {
            return m_idRows.ContainsKey(id);
        }

        public int getRowCount()
        {
            return m_rows.Count;
        }

        public int getColCount()
        {
            return m_colNames.Length;
        }

        /// <summary>
        /// -1 when the table has no such column.
        /// </summary>
        public int getColByName(string colName)
        {
            return Array.IndexOf(m_colNames, colName);
        }

        public TELDEZA_Row_Data getDataByRow(int row)
        {
            return m_rows[row];
        }

        /// <summary>
        /// null when no row has this id.
        /// </summary>
        public TELDEZA_Row_Data getDataByID(int id)
        {
            TELDEZA_Row_Data row;
            m_idRows.TryGetValue(id, out row);
            return row;
        }
    }
}
