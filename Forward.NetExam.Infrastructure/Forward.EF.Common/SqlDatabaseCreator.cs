/*
 * Keeps one shared ISqlDatabaseCreator in a static field; assign Current before reading it, or the
 * getter throws NullReferenceException.
 */
using System.Data.Common;
using System.Data.Entity.Infrastructure;

namespace Forward.EF.Common
{
    public static class SqlDatabaseCreator
    {
        private static ISqlDatabaseCreator s_current;

        public static ISqlDatabaseCreator Current
        {
            get
            {
                if (s_current == null)
                    throw new System.NullReferenceException("Значение для ISqlDatabaseCreator - Current не указано");
                return s_current;
            }
            // Assigning null is accepted, and afterwards reads throw again.
            set => s_current = value;
        }
    }

    [System.CLSCompliant(false)]
    public interface ISqlDatabaseCreator
    {
        void CreateDatabaseIfNotExist(DbConnection connection, DbModel model);
    }
}
