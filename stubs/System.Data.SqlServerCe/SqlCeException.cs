// Заглушка (stand-in) SQL Server Compact: ошибка работы с файлом .sdf
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
