// Stand-in for the Access (Jet) database engine, which does not run here: an ADO.NET provider that
// keeps the database in an SQLite file through Mono.Data.Sqlite and runs the program's Access SQL
// on it, turning the Access-only syntax into SQLite's (AccessSql) and supplying the Access
// functions the SQL calls (AccessFunctions).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Jet
{
    public sealed class JetFactory : DbProviderFactory
    {
        public static readonly JetFactory Instance = new JetFactory();

        public override DbConnection CreateConnection() { return new JetConnection(); }
        public override DbCommand CreateCommand() { return new JetCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
    }

    /// <summary>
    /// "Data Source=file" names the database file; a relative name is taken beside the program.
    /// </summary>
    public sealed class JetConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString = "";

        static JetConnection()
        {
            AccessFunctions.Register();
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                string file = builder.ContainsKey("Data Source") ? builder["Data Source"].ToString() : "";
                Inner.ConnectionString = "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new JetCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Holds the Access SQL as given and runs its SQLite form. Access keeps text as written in a
    /// text column and takes it as a truth value in a Yes/No (BIT) column: a table created here
    /// gets triggers that turn "True" or "False" stored in its BIT columns into 1 or 0.
    /// </summary>
    public sealed class JetCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private JetConnection connection;

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (JetConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (SqliteTransaction)value; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        private SqliteCommand Translated()
        {
            inner.CommandText = AccessSql.ToSqlite(CommandText);
            return inner;
        }

        public override int ExecuteNonQuery()
        {
            int count = Translated().ExecuteNonQuery();
            Match table = CreateTable.Match(CommandText);
            if (table.Success) YesNoTriggers(table.Groups[1].Value);
            return count;
        }

        private static readonly Regex CreateTable = new Regex(@"^\s*CREATE\s+TABLE\s+(\w+)", RegexOptions.IgnoreCase);

        private void YesNoTriggers(string table)
        {
            List<string> columns = new List<string>();
            using (SqliteCommand info = new SqliteCommand("PRAGMA table_info(" + table + ")", inner.Connection, inner.Transaction))
            using (SqliteDataReader reader = info.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (string.Equals(reader["type"].ToString(), "BIT", StringComparison.OrdinalIgnoreCase)) columns.Add(reader["name"].ToString());
                }
            }
            foreach (string column in columns)
            {
                foreach (string when in new[] { "INSERT", "UPDATE OF " + column })
                {
                    string sql = string.Format("CREATE TRIGGER {0}_{1}_{2} AFTER {3} ON {0} WHEN upper(NEW.{1}) IN ('TRUE', 'FALSE') BEGIN UPDATE {0} SET {1} = (upper(NEW.{1}) = 'TRUE') WHERE rowid = NEW.rowid; END",
                        table, column, when.Split(' ')[0], when);
                    using (SqliteCommand trigger = new SqliteCommand(sql, inner.Connection, inner.Transaction)) trigger.ExecuteNonQuery();
                }
            }
        }

        public override object ExecuteScalar() { return Translated().ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Translated().ExecuteReader(behavior); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
