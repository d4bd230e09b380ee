/*
 * Keeps one shared EF connection factory in a static field; it must be assigned before Current is
 * read.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;

namespace Forward.EF.Common
{
    public static class SqlDatabaseConnectionFactory
    {
        private static IDbConnectionFactory s_current;

        [CLSCompliant(false)]
        public static IDbConnectionFactory Current
        {
            get
            {
                // Throws rather than return null, so an unset factory fails at first use.
                if (s_current == null)
                    throw new NullReferenceException("Значение IDbConnectionFactory - Current не указано");

                return s_current;
            }
            set { s_current = value; }
        }
    }
}
