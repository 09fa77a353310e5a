// Stand-in for SQL Server, which can't be had here: a small ADO.NET provider that LINQ to SQL
// drives as if it were SQL Server, handing every command on to SQLite through Mono.Data.Sqlite.
// It rewrites only the T-SQL that SQLite does not take. Web.config selects it; the site does not know it.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlStandIn
{
    public class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }
    }

    public class StandInConnection : DbConnection
    {
        internal readonly SqliteConnection inner = new SqliteConnection();

        public override string ConnectionString { get { return inner.ConnectionString; } set { inner.ConnectionString = value; } }
        public override string Database { get { return inner.Database; } }
        public override string DataSource { get { return inner.DataSource; } }
        // LINQ to SQL reads it to choose its T-SQL: SQL Server 2008.
        public override string ServerVersion { get { return "10.00.1600"; } }
        public override ConnectionState State { get { return inner.State; } }

        public override void ChangeDatabase(string databaseName) { inner.ChangeDatabase(databaseName); }
        public override void Open() { inner.Open(); }
        public override void Close() { inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand { Connection = this };
        }
    }

    // LINQ to SQL takes a transaction only when its Connection is the connection it holds.
    public class StandInTransaction : DbTransaction
    {
        readonly StandInConnection connection;
        internal readonly SqliteTransaction inner;

        public StandInTransaction(StandInConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return inner.IsolationLevel; } }
        public override void Commit() { inner.Commit(); }
        public override void Rollback() { inner.Rollback(); }
    }

    public class StandInCommand : DbCommand
    {
        static readonly Regex top = new Regex(@"^SELECT TOP \((\d+)\) ");
        readonly SqliteCommand inner = new SqliteCommand();
        StandInConnection connection;
        StandInTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (StandInConnection)value; inner.Connection = connection == null ? null : connection.inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (StandInTransaction)value; inner.Transaction = transaction == null ? null : transaction.inner; }
        }

        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Does nothing here, whereas SqlCommand.Prepare creates a prepared version of the command
        /// on the server.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Sqlite().ExecuteReader(behavior); }
        public override int ExecuteNonQuery() { return Sqlite().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return Sqlite().ExecuteScalar(); }

        // The T-SQL rewritten for SQLite: no dbo schema, LIMIT for TOP, last_insert_rowid() after its own statement.
        SqliteCommand Sqlite()
        {
            string sql = CommandText.Replace("[dbo].", "").Replace("SELECT CONVERT(Int,SCOPE_IDENTITY())", ";\r\nSELECT last_insert_rowid()");
            Match m = top.Match(sql);
            // Only a TOP (n) at the very start becomes LIMIT; a TOP inside a subquery or join is
            // passed on as written.
            inner.CommandText = m.Success ? "SELECT " + sql.Substring(m.Length) + " LIMIT " + m.Groups[1].Value : sql;
            return inner;
        }
    }
}
