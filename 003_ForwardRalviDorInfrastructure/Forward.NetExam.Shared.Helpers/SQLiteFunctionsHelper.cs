using System;
using System.Data.SQLite;

namespace Forward.NetExam.Shared.Helpers
{
    /// <summary>
    /// Функции SQL, которые вызывает SQL, построенный провайдером EF6 для SQLite (CHARINDEX для StartsWith,
    /// last_rows_affected() после вставки с identity-ключом). Привязываются к каждому открытому соединению SQLite.
    /// </summary>
    public static class SQLiteFunctionsHelper
    {
        private static readonly object s_lock = new object();
        private static bool s_installed;

        public static void Install()
        {
            lock (s_lock)
            {
                if (s_installed)
                    return;

                SQLiteConnection.Changed += (sender, e) =>
                {
                    if (e.EventType == SQLiteConnectionEventType.Opened && sender is SQLiteConnection connection)
                        BindTo(connection);
                };
                s_installed = true;
            }
        }

        public static void BindTo(SQLiteConnection connection)
        {
            connection.BindFunction(new SQLiteFunctionAttribute("CHARINDEX", 2, FunctionType.Scalar), new CharIndexFunction());
            connection.BindFunction(new SQLiteFunctionAttribute("CHARINDEX", 3, FunctionType.Scalar), new CharIndexFunction());
            connection.BindFunction(new SQLiteFunctionAttribute("last_rows_affected", 0, FunctionType.Scalar), new LastRowsAffectedFunction(connection));
        }

        /// <summary>
        /// CHARINDEX(что, где[, с какой позиции]): позиция с 1, 0 - не найдено
        /// </summary>
        private sealed class CharIndexFunction : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull || args[1] is DBNull)
                    return DBNull.Value;

                var start = args.Length > 2 && !(args[2] is DBNull) ? Math.Max(Convert.ToInt32(args[2]) - 1, 0) : 0;
                var where = Convert.ToString(args[1]);
                return start > where.Length ? 0 : where.IndexOf(Convert.ToString(args[0]), start, StringComparison.Ordinal) + 1;
            }
        }

        /// <summary>
        /// Число строк, изменённых последней командой соединения
        /// </summary>
        private sealed class LastRowsAffectedFunction : SQLiteFunction
        {
            private readonly SQLiteConnection _connection;

            public LastRowsAffectedFunction(SQLiteConnection connection)
            {
                _connection = connection;
            }

            public override object Invoke(object[] args) => _connection.Changes;
        }
    }
}
