/*
 * Opens a NetExam database file with a fixed password and fixed model metadata, and brings its
 * schema to version 1. The version is read from a key-value registry table. The upgrade adds a
 * required isArchive column to tickets and questions inside one store transaction.
 */
using System;
using System.Linq;
using System.Data.EntityClient;
using System.Data.Objects;

namespace DBImporter {
    class NetExamDatabase : Database {
        public static string Password { get { return "<database-password>"; } }
        public static string Metadata { get { return "res://*/DB.DatabaseNetExam.csdl|res://*/DB.DatabaseNetExam.ssdl|res://*/DB.DatabaseNetExam.msl"; } }

        /// <summary>
        /// Reads the "Version" row and parses its value. No connection, a missing or duplicate row,
        /// or a non-numeric value all give 0, and a database at 0 is upgraded.
        /// </summary>
        public override int Version
        {
            get { 
                try { 
                    return (m_connection != null) ? int.Parse((m_entity as RalviDor.DB.NetExamEntities).SystemRegistries.Where(s => s.KEY == "Version").Single().VALUE) : 0; 
                } catch (Exception) {
                    return 0;
                } 
            }
            // Changes only the tracked registry row; the value reaches the file when the context
            // is saved, and Single throws if the row is missing.
            set
            {
                if(m_connection != null)
                    (m_entity as RalviDor.DB.NetExamEntities).SystemRegistries.Where(s => s.KEY == "Version").Single().VALUE = value.ToString();
            }
        }

        protected override int DATABASE_VERSION { get { return 1; } }

        public NetExamDatabase(string pathToSdf): base(pathToSdf, Password, Metadata)
        {
            
        }

        protected override void _open()
        {
            // Creates the context over the connection that is already open, as Open needs before
            // it reads Version.
            m_entity = new RalviDor.DB.NetExamEntities(m_connection);  
        }

        protected override void _upgrade()
        {
            if(Version < 1) {
                using var command = m_connection.StoreConnection.CreateCommand();

                try {
                    using (var transaction = m_connection.StoreConnection.BeginTransaction()) {
                        // The column is added as nullable, filled with 0, then made NOT NULL, so
                        // every existing row has a value when the constraint is applied.
                        command.CommandText = "ALTER TABLE [Tickets] ADD [isArchive] bit NULL";
                        command.Transaction = transaction;
                        command.ExecuteNonQuery();

                        command.CommandText = "UPDATE [Tickets] SET [isArchive] = 0";
                        command.ExecuteNonQuery();

                        command.CommandText = "ALTER TABLE [Tickets] ALTER COLUMN [isArchive] bit NOT NULL";
                        command.ExecuteNonQuery();

                        command.CommandText = "ALTER TABLE [Questions] ADD [isArchive] bit NULL";
                        command.ExecuteNonQuery();

                        command.CommandText = "UPDATE [Questions] SET [isArchive] = 0";
                        command.ExecuteNonQuery();

                        command.CommandText = "ALTER TABLE [Questions] ALTER COLUMN [isArchive] bit NOT NULL";
                        command.ExecuteNonQuery();

                        // Nothing takes effect until this commit; if any statement throws, the
                        // transaction is disposed without committing.
                        transaction.Commit();
                    }
                } catch (Exception e) {
                    e.ToString();
                }
            }
        }
    }
}
