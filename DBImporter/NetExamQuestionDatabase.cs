/*
 * Wraps a SQL Server Compact question database as a RalviDor.DB.NetExamQuestionFullEntities
 * context built from the DB.QuestionEntities model resources. It carries a one-step schema upgrade
 * that adds an isArchive flag to Tickets.
 */
using System;
using System.Data.Common;

namespace DBImporter
{
    class NetExamQuestionDatabase : Database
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
                return "res://*/DB.QuestionEntities.csdl|res://*/DB.QuestionEntities.ssdl|res://*/DB.QuestionEntities.msl";
            }
        }

        public static string Provider
        {
            get
            {
                return "System.Data.SqlServerCe.4.0";
            }
        }

        /// <summary>
        /// Version is fixed at 1 and writes are discarded, so it always stays below
        /// DATABASE_VERSION 2.
        /// </summary>
        public override int Version { get { return 1; } set { } }

        protected override int DATABASE_VERSION
        {
            get
            {
                return 2;
            }
        }

        public NetExamQuestionDatabase(string pathToSdf)
            : base(pathToSdf, Password, Metadata, Provider)
        {
        }

        protected override void _open()
        {
            m_entity = new RalviDor.DB.NetExamQuestionFullEntities(m_connection);
        }

        protected override void _upgrade()
        {
            // Because Version is always 1, this branch runs on every call; on a file that already
            // has the column, the first ALTER throws, the catch below absorbs it, and nothing is
            // committed.
            if (Version < 2)
            {
                using DbCommand cmd = m_connection.StoreConnection.CreateCommand();
                try
                {
                    using (DbTransaction trans = m_connection.StoreConnection.BeginTransaction())
                    {
                        // The column is added as nullable, filled with 0, then made NOT NULL, so
                        // existing tickets get a value before the constraint applies.
                        cmd.CommandText = "ALTER TABLE [Tickets] ADD [isArchive] bit NULL";
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "UPDATE [Tickets] SET [isArchive] = 0";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "ALTER TABLE [Tickets] ALTER COLUMN [isArchive] bit NOT NULL";
                        cmd.ExecuteNonQuery();
                        trans.Commit();
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
        }
    }
}
