// Заглушка (stand-in) SQL Server Compact: адаптер данных для команд SqlCeCommand на файле .sdf (файл SQLite)
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
    }
}
