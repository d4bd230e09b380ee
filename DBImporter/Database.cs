/*
 * Base for an Entity Framework database stored in a single file. It builds the connection strings,
 * opens the connection, lets the subclass create its object context, and runs the schema upgrade
 * when the stored version is below the required one. Subclasses supply the context in _open, the
 * two version numbers and the upgrade steps.
 */
using System;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Data.Objects;

namespace DBImporter {
    public abstract class Database {
        private readonly string m_pathToSdf;
        private readonly string m_password;
        private readonly string m_metadata;
        private readonly string m_provider;

        protected EntityConnection m_connection;
        protected ObjectContext m_entity;

        protected abstract int DATABASE_VERSION {get;}
        public abstract int Version {get;set;}

        protected abstract void _open();
        protected abstract void _upgrade();

        /// <summary>
        /// The provider defaults to SQL Server Compact 4.0.
        /// </summary>
        public Database(string pathToSdf, string password, string metadata, string provider = "System.Data.SqlServerCe.4.0") {
            m_pathToSdf = pathToSdf;
            m_password = password;
            m_metadata = metadata;
            m_provider = provider;
        }

        /// <summary>
        /// Builds a connection string from the file path and password, appends the maximum database
        /// size, and wraps the result with the provider and model metadata before opening. _open
        /// must set m_entity, because Version and Upgrade read it right after.
        /// </summary>
        public void Open() {
            var connectionBuilder = new SqlConnectionStringBuilder {
                DataSource = m_pathToSdf,
                Password = m_password,
                PersistSecurityInfo = true
            };

            var connectionString = connectionBuilder.ToString();
            connectionString += "; Max Database Size=2048";

            var entityString = new EntityConnectionStringBuilder {
                Provider = m_provider,
                ProviderConnectionString = connectionString,
                Metadata = m_metadata
            }.ToString();

            m_connection = new EntityConnection(entityString);
            m_connection.Open();
            _open();

            if(Version < DATABASE_VERSION)
                Upgrade();
        }

        /// <summary>
        /// Runs the subclass steps, then saves the context so that changes to tracked entities are
        /// written.
        /// </summary>
        private void Upgrade() {
            this._upgrade();
            
            m_entity.SaveChanges();
        }

        /// <summary>
        /// Closes the context's connection, then the entity connection, and clears each reference,
        /// so a second Close does nothing.
        /// </summary>
        public void Close() {
            if(m_entity != null) {
                m_entity.Connection.Close();
                m_entity = null;
            }

            if(m_connection != null) {
                m_connection.Close();
                m_connection = null;
            }
        }

        public ObjectContext Entity { get { return m_entity; } }
    }
}
