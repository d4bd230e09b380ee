/*
 * Holds one Entity Framework Context, hands out set wrappers over it, saves either directly or on
 * a background delegate, and discards unsaved changes by replacing the context. Wrappers from
 * GetDbSet are kept through weak references, so InitializeContext can point every live one at the
 * new context and drop the ones already collected. Background saves run one at a time: a request
 * that arrives during a save only sets a flag, and the completion callback then runs one more
 * save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Forward.NetExam.Infrastructure.Common;
using Forward.Toolkit;
using Forward.Toolkit.Extensions;
using SharedNetExam;

namespace Forward.NetExam.Infrastructure.Shared
{
    internal sealed class Database : IDatabase
    {
        private readonly string _connectionString;
        private Context _context;
        private bool _isDisposed;
        private readonly List<Forward.Toolkit.WeakReference<IDbSetWrapper>> _wrappers = new List<Forward.Toolkit.WeakReference<IDbSetWrapper>>();

        private readonly SaveChangesAsyncDelegate _saveChangesAsync;
        private IAsyncResult _saveChangesAsyncResult;
        /// <summary>
        /// Several requests made during one running save collapse into a single follow-up save.
        /// </summary>
        private bool _saveChangesQueue;

        public Database(string connectionString)
        {
            _saveChangesAsync = SaveChangesThread;
            _connectionString = connectionString;
            InitializeContext();
        }

        private void InitializeContext()
        {
            // Disposing the old context drops every pending tracked change; on the first call
            // _context is null and nothing is disposed.
            _context?.Do(x => x.Dispose());
            _context = new Context(_connectionString);

            _wrappers.RemoveAll(x => !x.IsAlive);
            _wrappers.ForEach(x => x.Target.UpdateEntireSet(_context));
        }

        public Context Context => _context;

        public IDbSet<TEntity, TKey> GetDbSet<TEntity, TKey>() where TEntity : class, IEntity<TKey>
        {
            var dbSetWrapper = new DbSetWrapper<TEntity, TKey>(_context.Set<TEntity>());
            _wrappers.Add(dbSetWrapper);

            return dbSetWrapper;
        }

        public void MarkAsModified<TEntity, TKey>(TEntity entity) where TEntity : class, IEntity<TKey>
        {
            _context.Entry(entity).State = EntityState.Modified;
        }

        public void SaveChanges()
        {
            lock (_context)
            {
                try
                {
                    _context.SaveChanges();
                }
                catch (Exception ex)
                {
                    NLoggerWrapper.Exception(ex);
                    // Rethrown after logging, unlike the background save, which only logs.
                    throw;
                }
            }
        }

        private void SaveChangesThread(Context context)
        {
            // Cleared before saving so that a request arriving during this save queues another
            // run.
            _saveChangesQueue = false;
            try
            {
                lock (context)
                {
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                NLoggerWrapper.Exception(ex);
            }
        }

        private void SaveChangesEnded(IAsyncResult ar)
        {
            lock (_saveChangesAsync)
                if (!_saveChangesQueue) return;

            var context = ar.AsyncState as Context;
            // The follow-up runs on the callback's thread against the context captured when the
            // first save began.
            if (context != null) SaveChangesThread(context);
        }

        public void SaveChangesAsync()
        {
            lock (_saveChangesAsync)
                if (_saveChangesAsyncResult == null || _saveChangesAsyncResult.IsCompleted)
                    _saveChangesAsyncResult = _saveChangesAsync.BeginInvoke(_context, SaveChangesEnded, _context);
                else _saveChangesQueue = true;
        }

        public void RollbackChanges()
        {
            InitializeContext();
        }

        public IDbConnection GetConnection() => _context.Database.Connection;

        public void Disconnect()
        {
            GetConnection().Close();
        }

        public void DetachEntity(IEnumerable<object> entityList)
        {
            // A copy is walked so that detaching cannot change the sequence being enumerated, for
            // example the Local collection of a set.
            foreach (var entity in new List<object>(entityList))
                ((IObjectContextAdapter)_context).ObjectContext.Detach(entity);
        }

        #region Dispose pattern

        ~Database()
        {
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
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

        private delegate void SaveChangesAsyncDelegate(Context context);
    }
}
