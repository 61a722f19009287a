// Stands in for SQL Server, which can't be had here: a connection to the PostgreSQL database that
// src/Sql/ttc_common.sql sets up, whose commands run LINQ to SQL's stored procedure calls
// ("EXEC @RETURN_VALUE = [dbo].[p_name] @a = @p0, ...") as "SELECT * FROM dbo.p_name(@p0, ...)".
// Only the members that LINQ to SQL calls do anything.
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInConnection : DbConnection
    {
        private readonly NpgsqlConnection _connection;

        public SqlServerStandInConnection(string connectionString)
        {
            _connection = new NpgsqlConnection(connectionString);
        }

        public override string ConnectionString
        {
            get { return _connection.ConnectionString; }
            set { throw new NotSupportedException(); }
        }

        public override string Database { get { throw new NotSupportedException(); } }
        public override string DataSource { get { throw new NotSupportedException(); } }
        public override string ServerVersion { get { return _connection.ServerVersion; } }
        public override ConnectionState State { get { return _connection.State; } }

        public override void Open() { _connection.Open(); }
        public override void Close() { _connection.Close(); }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new Command(_connection.CreateCommand(), this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _connection.Dispose();
            }
            base.Dispose(disposing);
        }

        private sealed class Command : DbCommand
        {
            private static readonly Regex Exec = new Regex(
                @"^\s*EXEC\s+(?:@RETURN_VALUE\s*=\s*)?\[?(\w+)\]?\.\[?(\w+)\]?(.*)$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);

            private readonly NpgsqlCommand _command;

            public Command(NpgsqlCommand command, DbConnection connection)
            {
                _command = command;
                DbConnection = connection;
            }

            public override string CommandText { get; set; }
            public override int CommandTimeout { get; set; }
            public override CommandType CommandType { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            public override bool DesignTimeVisible { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            public override UpdateRowSource UpdatedRowSource { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            protected override DbConnection DbConnection { get; set; }
            protected override DbTransaction DbTransaction { get; set; }
            protected override DbParameterCollection DbParameterCollection { get { return _command.Parameters; } }

            protected override DbParameter CreateDbParameter()
            {
                return _command.CreateParameter();
            }

            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
            {
                Match call = Exec.Match(CommandText);
                if (!call.Success)
                {
                    throw new NotSupportedException("Only stored procedure calls are supported: " + CommandText);
                }
                string[] arguments = call.Groups[3].Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(a => a.Split('=').Last().Trim()).ToArray();
                _command.CommandText = string.Format("SELECT * FROM {0}.{1}({2})",
                    call.Groups[1].Value, call.Groups[2].Value, string.Join(", ", arguments));
                if (_command.Parameters.Contains("@RETURN_VALUE"))
                {
                    _command.Parameters.RemoveAt("@RETURN_VALUE");
                }
                return _command.ExecuteReader(behavior);
            }

            public override int ExecuteNonQuery() { throw new NotSupportedException(); }
            public override object ExecuteScalar() { throw new NotSupportedException(); }
            public override void Prepare() { throw new NotSupportedException(); }
            public override void Cancel() { throw new NotSupportedException(); }
        }
    }
}
