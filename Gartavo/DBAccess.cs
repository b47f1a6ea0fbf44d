using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Gartavo
{
    /// <summary>
    /// The database layer behind SystemInfo.db: plain ADO.NET on the provider that
    /// Gartavo.exe.config names for the connection string "Gartavo". A value that Base.GetSQL puts
    /// into a statement travels marked inside the text (Param); here each one becomes a parameter.
    /// A database file that does not exist yet is created from Schema.sql.
    /// </summary>
    public class DBAccess
    {
        private static readonly Regex Marked = new Regex("\u0001([^\u0002]*)\u0002");
        private DbConnection conn;

        public static string Param(string value)
        {
            return "\u0001" + value + "\u0002";
        }

        /// <summary>A date as the program's SQL writes it: year first, read the same in any culture.</summary>
        public static string DateText(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>The statement as a reader sees it, each value written out as a literal.</summary>
        public static string ToText(string sql)
        {
            return sql == null ? "" : Marked.Replace(sql, m => "'" + m.Groups[1].Value.Replace("'", "''") + "'");
        }

        public bool IsOpen
        {
            get { return conn != null && conn.State == ConnectionState.Open; }
        }

        public void Open(string connStr)
        {
            if (conn != null) conn.Dispose();
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connStr };
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, builder["Data Source"].ToString());
            bool isNew = !File.Exists(file);
            conn = DbProviderFactories.GetFactory(ConfigurationManager.ConnectionStrings["Gartavo"].ProviderName).CreateConnection();
            conn.ConnectionString = connStr;
            conn.Open();
            if (isNew)
            {
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
                ExecSQL(schema.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries).Where(s => s.Trim() != "").ToList());
            }
        }

        private DbCommand Command(string sql, DbTransaction tran = null)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = Marked.Replace(sql, m =>
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + cmd.Parameters.Count;
                p.Value = m.Groups[1].Value;
                cmd.Parameters.Add(p);
                return p.ParameterName;
            });
            return cmd;
        }

        /// <summary>
        /// The rows as a table that the screens may edit: each column takes the type of its
        /// values (a column whose rows differ in type holds numbers as double, else text), and
        /// whole numbers that fit come as Int32, as Access gives a Long or a Count.
        /// </summary>
        public DataTable GetDataTable(string sql)
        {
            DataTable dt = new DataTable();
            using (DbCommand cmd = Command(sql))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    rows.Add(values);
                }
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    Type type = null;
                    foreach (object value in rows.Select(r => r[i]).Where(v => !(v is DBNull)))
                    {
                        Type t = value.GetType();
                        type = type == null || type == t ? t : (IsNumber(type) && IsNumber(t) ? typeof(double) : typeof(string));
                    }
                    if (type == typeof(long) && rows.All(r => r[i] is DBNull || ((long)r[i] >= int.MinValue && (long)r[i] <= int.MaxValue)))
                    {
                        type = typeof(int);
                    }
                    string name = reader.GetName(i);
                    for (int n = 1; dt.Columns.Contains(name); n++) name = reader.GetName(i) + n;
                    dt.Columns.Add(name, type ?? reader.GetFieldType(i) ?? typeof(string));
                }
                foreach (object[] values in rows)
                {
                    dt.Rows.Add(values.Select((v, i) => v is DBNull ? v : Convert.ChangeType(v, dt.Columns[i].DataType)).ToArray());
                }
            }
            dt.AcceptChanges();
            return dt;
        }

        private static bool IsNumber(Type t)
        {
            return t == typeof(long) || t == typeof(int) || t == typeof(short) || t == typeof(byte) || t == typeof(double) || t == typeof(float) || t == typeof(decimal);
        }

        public DataTableReader GetDataReader(string sql)
        {
            return GetDataTable(sql).CreateDataReader();
        }

        public void ExecSQL(string sql)
        {
            using (DbCommand cmd = Command(sql))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>All the statements or none of them.</summary>
        public void ExecSQL(List<string> sqls)
        {
            using (DbTransaction tran = conn.BeginTransaction())
            {
                foreach (string sql in sqls)
                {
                    using (DbCommand cmd = Command(sql, tran))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                tran.Commit();
            }
        }

        public object ExecSQL_GetValue(string sql)
        {
            using (DbCommand cmd = Command(sql))
            {
                return cmd.ExecuteScalar();
            }
        }

        public bool GetServerDate(ref DateTime serverDate)
        {
            try
            {
                serverDate = Convert.ToDateTime(ExecSQL_GetValue("SELECT Now()"));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>One row of SY_Log: the screen, the tool that ran and what it did.</summary>
        public void WriteSYLog(string formText, string oprt, string sql)
        {
            ExecSQL("INSERT INTO SY_Log (LogTime, LogForm, LogOprt, LogText) VALUES (Now(), " + Param(formText) + ", " + Param(oprt) + ", " + Param(ToText(sql)) + ")");
        }

        public void WriteSYLog(string formText, string oprt, List<string> sqls)
        {
            WriteSYLog(formText, oprt, string.Join(";\r\n", sqls.Select(ToText)));
        }
    }
}
