// Stand-in for SQL Server (not the real server): an ADO.NET provider that wraps Npgsql's
// connection, command, transaction and reader, and rewrites each command's T-SQL to PostgreSQL
// (TSql.ToPostgres) before running it. Registered in App.config under DbProviderFactories.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();
        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new NpgsqlParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
    }

    public sealed class StandInDataAdapter : DbDataAdapter { }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        // LINQ to SQL reads the version to pick its SQL dialect: 10.x is SQL Server 2008's.
        public override string ServerVersion { get { return "10.50.1600"; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, Inner.BeginTransaction(isolationLevel));
        }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;
        internal readonly NpgsqlTransaction Inner;
        public StandInTransaction(StandInConnection connection, NpgsqlTransaction inner) { this.connection = connection; Inner = inner; }
        // As with SQL Server's provider, a committed or rolled back transaction has no connection.
        protected override DbConnection DbConnection { get { return Inner.Connection == null ? null : connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public sealed class StandInCommand : DbCommand
    {
        private readonly NpgsqlCommand inner = new NpgsqlCommand();
        private StandInConnection connection;
        private StandInTransaction transaction;
        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        /// <summary>
        /// CommandType is stored but never passed to the Npgsql command, which always runs the text
        /// as SQL. SqlCommand set to StoredProcedure calls the named procedure instead.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (StandInConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (StandInTransaction)value; inner.Transaction = transaction == null ? null : transaction.Inner; }
        }
        public override void Cancel() { inner.Cancel(); }
        protected override DbParameter CreateDbParameter() { return new NpgsqlParameter(); }
        /// <summary>
        /// Prepare does nothing here, whereas SqlCommand.Prepare prepares the statement on the
        /// server.
        /// </summary>
        public override void Prepare() { }

        private NpgsqlCommand Ready()
        {
            inner.CommandText = TSql.ToPostgres(CommandText);
            foreach (NpgsqlParameter p in inner.Parameters)
            {
                // Bit columns are smallint here.
                if (p.Value is bool) { p.Value = (short)((bool)p.Value ? 1 : 0); p.DbType = DbType.Int16; }
            }
            return inner;
        }
        public override int ExecuteNonQuery() { return Ready().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return Ready().ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new StandInReader(Ready().ExecuteReader(behavior));
        }
    }

    /// <summary>Reads PostgreSQL's values as the CLR types that SQL Server's columns give.</summary>
    public sealed class StandInReader : DbDataReader
    {
        private readonly NpgsqlDataReader inner;
        public StandInReader(NpgsqlDataReader inner) { this.inner = inner; }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        /// <summary>
        /// The typed getters convert whatever value the column holds with Convert, so GetString on
        /// an int column gives its digits. SqlDataReader throws InvalidCastException when the
        /// column's type differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(inner.GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(inner.GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(inner.GetValue(ordinal)); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(inner.GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(inner.GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(inner.GetValue(ordinal)); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(inner.GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(inner.GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(inner.GetValue(ordinal)); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return Convert.ToString(inner.GetValue(ordinal)); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override void Close() { inner.Close(); }
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }
}
