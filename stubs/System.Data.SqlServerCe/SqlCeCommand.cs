// Заглушка (stand-in) SQL Server Compact: команда, которая выполняется на соединении SQLite файла .sdf
using System.Data.Common;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SQLiteCommand _inner;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;

        public SqlCeCommand() : this(new SQLiteCommand())
        {
        }

        internal SqlCeCommand(SQLiteCommand inner)
        {
            _inner = inner;
        }

        public override string CommandText { get => _inner.CommandText; set => _inner.CommandText = value; }

        public override int CommandTimeout { get => _inner.CommandTimeout; set => _inner.CommandTimeout = value; }

        public override CommandType CommandType { get => _inner.CommandType; set => _inner.CommandType = value; }

        public override bool DesignTimeVisible { get => _inner.DesignTimeVisible; set => _inner.DesignTimeVisible = value; }

        public override UpdateRowSource UpdatedRowSource { get => _inner.UpdatedRowSource; set => _inner.UpdatedRowSource = value; }

        protected override DbConnection DbConnection
        {
            get => _connection;
            set
            {
                _connection = (SqlCeConnection)value;
                _inner.Connection = _connection?.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection => _inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get => _transaction;
            set
            {
                _transaction = (SqlCeTransaction)value;
                _inner.Transaction = _transaction?.Inner;
            }
        }

        public override void Cancel() => _inner.Cancel();

        public override void Prepare() => _inner.Prepare();

        protected override DbParameter CreateDbParameter() => _inner.CreateParameter();

        public override int ExecuteNonQuery() => Run(() => AlterColumn() ?? _inner.ExecuteNonQuery());

        public override object ExecuteScalar() => Run(() => _inner.ExecuteScalar());

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Run(() => _inner.ExecuteReader(behavior));

        private static readonly Regex AlterColumnCommand = new Regex(@"^\s*ALTER\s+TABLE\s+(\S+)\s+ALTER\s+COLUMN\s+(\S+)\s.*?(NOT\s+)?NULL\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// ALTER TABLE ... ALTER COLUMN ... [NOT] NULL языка SQL Server Compact: SQLite не меняет определение столбца,
        /// поэтому NOT NULL только проверяется по данным таблицы (как его проверил бы SQL Server Compact), а определение остаётся прежним
        /// </summary>
        private int? AlterColumn()
        {
            var match = AlterColumnCommand.Match(CommandText ?? string.Empty);
            if (!match.Success)
                return null;

            if (match.Groups[3].Success)
            {
                using (var check = new SQLiteCommand($"SELECT COUNT(*) FROM {match.Groups[1].Value} WHERE {match.Groups[2].Value} IS NULL", _inner.Connection, _inner.Transaction))
                {
                    if (Convert.ToInt64(check.ExecuteScalar()) > 0)
                        throw new SqlCeException($"The column cannot contain null values. [ Column name = {match.Groups[2].Value},Table name = {match.Groups[1].Value} ]", null);
                }
            }

            return 0;
        }

        private static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SQLiteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();

            base.Dispose(disposing);
        }
    }
}
