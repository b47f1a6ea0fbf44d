// Stand-in for the Access (Jet) database engine, which does not run here: an ADO.NET provider that
// keeps the database in an SQLite file through Mono.Data.Sqlite and runs the program's Access SQL
// on it, turning the Access-only syntax into SQLite's (AccessSql) and supplying the Access
// functions the SQL calls (AccessFunctions).
using System;
using System.Data;
using System.Data.Common;
using System.IO;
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
    /// Holds the Access SQL as given and runs its SQLite form. Access takes "True" and "False" for
    /// a Yes/No value, so such parameter values are bound as 1 and 0.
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
            foreach (SqliteParameter p in inner.Parameters)
            {
                string text = p.Value as string;
                if (string.Equals(text, "True", StringComparison.OrdinalIgnoreCase)) p.Value = 1;
                else if (string.Equals(text, "False", StringComparison.OrdinalIgnoreCase)) p.Value = 0;
            }
            return inner;
        }

        public override int ExecuteNonQuery() { return Translated().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return Translated().ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Translated().ExecuteReader(behavior); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
