/*
 * Implements IDatabase for read access only. It builds one Context from the connection string and
 * hands out set wrappers over it. Every member that would mark, save, roll back, detach or expose
 * the connection throws NotSupportedException. Set wrappers are registered through weak references
 * the same way as in the writable database. Disposal releases the context once, and the finalizer
 * path only marks the instance disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Forward.NetExam.Infrastructure.Common;
using Forward.Toolkit;
using Forward.Toolkit.Extensions;


namespace Forward.NetExam.Infrastructure.Shared
{
    internal sealed class ReadOnlyDatabase : IDatabase
    {
        private readonly string _connectionString;
        private Context _context;
        private bool _isDisposed;
        private readonly List<Forward.Toolkit.WeakReference<IDbSetWrapper>> _wrappers = new List<Forward.Toolkit.WeakReference<IDbSetWrapper>>();

        public ReadOnlyDatabase(string connectionString)
        {
            _connectionString = connectionString;
            InitializeContext();
        }

        private void InitializeContext()
        {
            // Only the constructor calls this, so _context is still null here and no old context
            // is disposed.
            _context?.Do(x => x.Dispose());
            _context = new Context(_connectionString);

            _wrappers.RemoveAll(x => !x.IsAlive);
            _wrappers.ForEach(x => x.Target.UpdateEntireSet(_context));
        }

        public IDbSet<TEntity, TKey> GetDbSet<TEntity, TKey>() where TEntity : class, IEntity<TKey>
        {
            var dbSetWrapper = new DbSetWrapper<TEntity, TKey>(_context.Set<TEntity>());
            _wrappers.Add(dbSetWrapper);

            return dbSetWrapper;
        }

        public void MarkAsModified<TEntity, TKey>(TEntity entity) where TEntity : class, IEntity<TKey>
        {
            // Throws because marking an entity modified only matters for a later save, which this
            // class does not allow.
            throw new NotSupportedException();
        }

        public void SaveChanges()
        {
            throw new NotSupportedException();
        }

        public void SaveChangesAsync()
        {
            throw new NotSupportedException();
        }

        public void RollbackChanges()
        {
            throw new NotSupportedException();
        }

        public IDbConnection GetConnection()
        {
            throw new NotSupportedException();
        }

        public void Disconnect()
        {
            // Goes to the context directly because GetConnection throws here.
            _context.Database.Connection.Close();
        }

        #region Dispose pattern

        ~ReadOnlyDatabase()
        {
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    // The context is released only on an explicit Dispose; a finalizer must not
                    // touch other managed objects.
                    _context.Dispose();
                }
            }

            _isDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion Dispose pattern

        public void DetachEntity(IEnumerable<object> entityList)
        {
            throw new NotSupportedException();
        }

        public Context Context => _context;
    }
}
