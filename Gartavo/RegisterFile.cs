using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Gartavo
{
    /// <summary>
    /// The plain-text files that a register holds or takes where USBFile has no record for them:
    /// sections that open with "[name]", each a line of column names and then a line per row,
    /// tab-separated. The sales data (RPT_Sales, RPT_SalesBase) and the reports (RPT_CAT,
    /// RPT_DPLU, RPT_Cash...) come from the registers this way.
    /// </summary>
    public static class RegisterFile
    {
        public static byte[] Write(string section, DataTable dt)
        {
            StringBuilder text = new StringBuilder("[" + section + "]\r\n");
            text.Append(string.Join("\t", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName))).Append("\r\n");
            foreach (DataRow row in dt.Rows)
            {
                text.Append(string.Join("\t", row.ItemArray.Select(v => Convert.ToString(v).Replace("\t", " ").Replace("\r\n", " ")))).Append("\r\n");
            }
            return Encoding.UTF8.GetBytes(text.ToString());
        }

        public static Dictionary<string, DataTable> Read(byte[] data)
        {
            Dictionary<string, DataTable> sections = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
            DataTable dt = null;
            foreach (string line in Encoding.UTF8.GetString(data).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] cells = line.Split('\t');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    sections[line.Substring(1, line.Length - 2)] = dt = new DataTable(line.Substring(1, line.Length - 2));
                }
                else if (dt != null && dt.Columns.Count == 0)
                {
                    foreach (string name in cells) dt.Columns.Add(name);
                }
                else if (dt != null)
                {
                    dt.Rows.Add(cells.Take(dt.Columns.Count).ToArray());
                }
            }
            return sections;
        }

        /// <summary>
        /// Puts the rows of the sections named by tables into those tables as the register's
        /// (MacSN), in one transaction: what the register sent again under the same RPTNo
        /// replaces what was there. Only the table's own columns are taken; rows without an
        /// RPTTime get the time of this fetch. Returns how many rows came.
        /// </summary>
        public static int Load(byte[] data, int macSN, params string[] tables)
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            List<string> sql = new List<string>();
            int count = 0;
            foreach (KeyValuePair<string, DataTable> section in Read(data).Where(s => tables.Contains(s.Key, StringComparer.OrdinalIgnoreCase)))
            {
                string table = tables.First(t => string.Equals(t, section.Key, StringComparison.OrdinalIgnoreCase));
                DataColumnCollection own = SystemInfo.db.GetDataTable("SELECT * FROM " + table + " WHERE 1=0").Columns;
                List<string> columns = section.Value.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                    .Where(c => own.Contains(c) && c != "MacSN" && c != "RPTTime").ToList();
                foreach (string rptNo in section.Value.Rows.Cast<DataRow>().Select(r => r["RPTNo"].ToString()).Distinct())
                {
                    sql.Add("DELETE FROM " + table + " WHERE MacSN = " + DBAccess.Param(macSN.ToString()) + " AND RPTNo = " + DBAccess.Param(rptNo));
                }
                foreach (DataRow row in section.Value.Rows)
                {
                    string time = section.Value.Columns.Contains("RPTTime") && row["RPTTime"].ToString() != "" ? row["RPTTime"].ToString() : now;
                    sql.Add("INSERT INTO " + table + " (MacSN, RPTTime, " + string.Join(", ", columns) + ") VALUES ("
                        + DBAccess.Param(macSN.ToString()) + ", " + DBAccess.Param(time) + ", "
                        + string.Join(", ", columns.Select(c => DBAccess.Param(row[c].ToString()))) + ")");
                    count++;
                }
            }
            SystemInfo.db.ExecSQL(sql);
            return count;
        }
    }
}
