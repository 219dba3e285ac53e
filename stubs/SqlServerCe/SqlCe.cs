// Stand-in for SQL Server Compact 3.5 (System.Data.SqlServerCe), which cannot run here. LINQ to
// SQL picks its SQL Server Compact mode for a data source ending in ".sdf" and takes the
// connection from this factory; the work goes to SQLite through Mono.Data.Sqlite. Only what SQLite
// does not take is rewritten: the [dbo]. prefix, @@IDENTITY and @@ROWCOUNT.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe {

    /// <summary>
    /// Only CreateConnection is overridden here; the real SQL Server Compact factory also creates
    /// commands, parameters, adapters and connection-string builders.
    /// </summary>
    public sealed class SqlCeProviderFactory : DbProviderFactory {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() {
            return new SqlCeConnection();
        }
    }

    public sealed class SqlCeConnection : DbConnection {
        private readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString;

        internal SqliteConnection Inner { get { return inner; } }

        /// <summary>
        /// Takes a SQL Server Compact connection string; SQLite gets its data source, with
        /// |DataDirectory| resolved.
        /// </summary>
        public override string ConnectionString {
            get { return connectionString; }
            set {
                connectionString = value;
                var builder = new DbConnectionStringBuilder { ConnectionString = value ?? string.Empty };
                object dataSource;
                if (!builder.TryGetValue("Data Source", out dataSource)) return;
                var path = (string)dataSource;
                if (path.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase)) {
                    var dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                    path = IO.Path.Combine(dataDirectory, path.Substring("|DataDirectory|".Length).TrimStart('\\', '/'));
                }
                // Every keyword but Data Source is dropped, so settings such as Password or Max
                // Database Size, which SQL Server Compact honours, have no effect here.
                inner.ConnectionString = "Data Source=" + path + ";Version=3";
            }
        }

        public override string Database { get { return inner.Database; } }

        public override string DataSource { get { return inner.DataSource; } }

        /// <summary>
        /// Reports the SQLite library's version, not a SQL Server Compact version number.
        /// </summary>
        public override string ServerVersion { get { return inner.ServerVersion; } }

        public override ConnectionState State { get { return inner.State; } }

        public override void ChangeDatabase(string databaseName) {
            inner.ChangeDatabase(databaseName);
        }

        public override void Open() {
            inner.Open();
            using (var pragma = new SqliteCommand("PRAGMA foreign_keys = ON", inner)) pragma.ExecuteNonQuery();
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close() {
            var wasOpen = inner.State == ConnectionState.Open;
            inner.Close();
            if (wasOpen) OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) {
            // The requested isolation level is ignored and SQLite's default transaction is begun,
            // whereas SQL Server Compact honours the level it is given.
            return new SqlCeTransaction(this, inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand() {
            return new SqlCeCommand(inner.CreateCommand(), this);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                this.Close();
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction {
        private readonly SqlCeConnection connection;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner) {
            this.connection = connection;
            this.Inner = inner;
        }

        internal SqliteTransaction Inner { get; private set; }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        protected override DbConnection DbConnection { get { return connection; } }

        public override void Commit() {
            Inner.Commit();
        }

        public override void Rollback() {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeCommand : DbCommand {
        private readonly SqliteCommand inner;
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        internal SqlCeCommand(SqliteCommand inner, SqlCeConnection connection) {
            this.inner = inner;
            this.connection = connection;
        }

        /// <summary>The statement as SQLite takes it.</summary>
        public override string CommandText {
            get { return inner.CommandText; }
            set {
                inner.CommandText = value == null ? null : value
                    .Replace("[dbo].", string.Empty)
                    .Replace("@@IDENTITY", "last_insert_rowid()")
                    .Replace("@@ROWCOUNT", "changes()");
            }
        }

        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }

        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }

        protected override DbConnection DbConnection {
            get { return connection; }
            set {
                connection = (SqlCeConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbTransaction DbTransaction {
            get { return transaction; }
            set {
                transaction = (SqlCeTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        public override void Cancel() {
            inner.Cancel();
        }

        public override int ExecuteNonQuery() {
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar() {
            return inner.ExecuteScalar();
        }

        public override void Prepare() {
            inner.Prepare();
        }

        protected override DbParameter CreateDbParameter() {
            // Returns a SqliteParameter where the real SqlCeCommand gives a SqlCeParameter, so
            // SqlDbType and the other SQL Server Compact parameter members are not there.
            return inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) {
            return new SqlCeDataReader(inner.ExecuteReader(behavior));
        }

        protected override void Dispose(bool disposing) {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeDataReader : DbDataReader {
        private readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner) {
            this.inner = inner;
        }

        public override object this[int ordinal] { get { return inner[ordinal]; } }

        public override object this[string name] { get { return inner[name]; } }

        public override int Depth { get { return inner.Depth; } }

        public override int FieldCount { get { return inner.FieldCount; } }

        public override bool HasRows { get { return inner.HasRows; } }

        public override bool IsClosed { get { return inner.IsClosed; } }

        public override int RecordsAffected { get { return inner.RecordsAffected; } }

        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }

        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }

        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }

        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }

        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }

        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }

        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }

        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }

        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }

        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }

        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }

        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }

        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }

        public override string GetName(int ordinal) { return inner.GetName(ordinal); }

        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }

        public override string GetString(int ordinal) { return inner.GetString(ordinal); }

        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }

        public override int GetValues(object[] values) { return inner.GetValues(values); }

        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }

        public override bool NextResult() { return inner.NextResult(); }

        public override bool Read() { return inner.Read(); }

        public override Collections.IEnumerator GetEnumerator() { return inner.GetEnumerator(); }

        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }

        public override void Close() { inner.Close(); }
    }
}
