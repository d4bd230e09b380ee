using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Linq;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Общая часть адаптеров таблиц DatabaseDataSet: выборка столбцов таблицы, вставка строки и удаление строки по id
    /// командами на соединении Connection
    /// </summary>
    public abstract class TableAdapter<TTable> where TTable : DataTable, new()
    {
        private readonly string _tableName;
        private readonly string[] _insertColumns;
        private SqlCeDataAdapter _adapter;

        protected TableAdapter(string tableName, params string[] insertColumns)
        {
            _tableName = tableName;
            _insertColumns = insertColumns;
        }

        public SqlCeDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                    InitAdapter();

                return _adapter;
            }
        }

        public SqlCeConnection Connection { get; set; }

        public int Fill(TTable dataTable)
        {
            Adapter.SelectCommand.Connection = Connection;
            return Adapter.Fill(dataTable);
        }

        public TTable GetData()
        {
            var dataTable = new TTable();
            Fill(dataTable);
            return dataTable;
        }

        protected int Insert(object[] values) => Execute(Adapter.InsertCommand, values);

        protected int Delete(object id) => Execute(Adapter.DeleteCommand, new[] { id });

        private int Execute(DbCommand command, object[] values)
        {
            command.Connection = Connection;
            for (var i = 0; i < values.Length; i++)
                command.Parameters[i].Value = values[i] ?? DBNull.Value;

            return command.ExecuteNonQuery();
        }

        private void InitAdapter()
        {
            var columns = new TTable().Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]");
            var parameters = _insertColumns.Select((c, i) => "@p" + (i + 1));
            _adapter = new SqlCeDataAdapter
            {
                SelectCommand = CreateCommand($"SELECT {string.Join(", ", columns)} FROM [{_tableName}]", 0),
                InsertCommand = CreateCommand($"INSERT INTO [{_tableName}] ([{string.Join("], [", _insertColumns)}]) VALUES ({string.Join(", ", parameters)})", _insertColumns.Length),
                DeleteCommand = CreateCommand($"DELETE FROM [{_tableName}] WHERE ([id] = @p1)", 1)
            };
        }

        private static SqlCeCommand CreateCommand(string text, int parameterCount)
        {
            var command = new SqlCeCommand { CommandText = text };
            for (var i = 1; i <= parameterCount; i++)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                command.Parameters.Add(parameter);
            }

            return command;
        }
    }
}
