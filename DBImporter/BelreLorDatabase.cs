/*
 * Opens a SQL Server Compact database through an Entity Framework context built from the
 * DB.DatabaseBelreLor model resources, and brings its schema up to DATABASE_VERSION 1. The schema
 * version is kept as text in a SystemRegistries row keyed "Version". Reading it falls back to 0 on
 * any problem, which makes _upgrade add the isArchive columns.
 */
using System;
using System.Data.Common;
using System.Linq;

namespace DBImporter
{
    class BelreLorDatabase : Database
    {
        public static string Password
        {
            get
            {
                return "<database-password>";
            }
        }

        public static string Metadata
        {
            get
            {
                return "res://*/DB.DatabaseBelreLor.csdl|res://*/DB.DatabaseBelreLor.ssdl|res://*/DB.DatabaseBelreLor.msl";
            }
        }

        public override int Version
        {
            get
            {
                try
                {
                    // Yields 0 when there is no connection, when the Version row is missing or
                    // duplicated (Single throws), or when its value is not an integer, so an
                    // unreadable version is treated as an unupgraded file.
                    return
                        m_connection != null
                            ? Int32.Parse(
                                (m_entity as BelreLor.DB.BelreLorEntities).SystemRegistries.Where(s => s.KEY == "Version").Single().VALUE
                            )
                            : 0;
                }
                catch
                {
                    return 0;
                }
            }

            set
            {
                try
                {
                    // Writes the number as text into the tracked entity only; failures such as a
                    // missing row are ignored.
                    if (m_connection != null)
                    {
                        (m_entity as BelreLor.DB.BelreLorEntities).SystemRegistries.Where(s => s.KEY == "Version").Single()
                            .VALUE = value.ToString();
                    }
                }
                catch
                {
                }
            }
        }

        protected override int DATABASE_VERSION
        {
            get
            {
                return 1;
            }
        }

        public BelreLorDatabase(string pathToSdf)
            : base(pathToSdf, Password, Metadata, "System.Data.SqlServerCe.4.0")
        {
        }

        protected override void _open()
        {
            m_entity = new BelreLor.DB.BelreLorEntities(m_connection);
        }

        protected override void _upgrade()
        {
            // Each column is added as nullable, filled with 0, and only then made NOT NULL, so
            // rows already in the table have a value before the constraint applies.
            if (Version < 1)
            {
                using DbCommand cmd = m_connection.StoreConnection.CreateCommand();
                try
                {
                    using (DbTransaction trans = m_connection.StoreConnection.BeginTransaction())
                    {
                        cmd.CommandText = "ALTER TABLE [Tickets] ADD [isArchive] bit NULL";
                        // The single command is bound to the transaction once and reused for every
                        // statement below.
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "UPDATE [Tickets] SET [isArchive] = 0";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "ALTER TABLE [Tickets] ALTER COLUMN [isArchive] bit NOT NULL";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "ALTER TABLE [Questions] ADD [isArchive] bit NULL";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "UPDATE [Questions] SET [isArchive] = 0";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "ALTER TABLE [Questions] ALTER COLUMN [isArchive] bit NOT NULL";
                        cmd.ExecuteNonQuery();
                        
                        // Nothing is committed unless all six statements succeed; an exception
                        // skips Commit and leaves the using block, which disposes the transaction.
                        trans.Commit();
                    }
                }
                catch (Exception ex)
                {
                    // The exception is caught here and not rethrown, so callers of _upgrade do not
                    // see it.
                    ex.ToString();
                }
            }
        }
    }
}
