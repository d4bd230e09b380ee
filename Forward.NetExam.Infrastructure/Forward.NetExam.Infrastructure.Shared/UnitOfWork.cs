/*
 * Pairs one writable Database with an optional System.Transactions scope. StartTransaction opens
 * the scope, CommitTransaction saves and then completes it, and RollbackTransaction discards
 * pending changes by rebuilding the context and disposes the scope without completing it.
 * Disconnect and DetachEntity pass straight to the database.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Shared
{
    internal class UnitOfWork : IUnitOfWork
    {
        private readonly Database _userDatabase;
        private bool _disposed;

        private TransactionScope _transaction;

        public UnitOfWork(string connectionString)
        {
            _userDatabase = new Database(connectionString);
        }

        #region Dispose pattern

        ~UnitOfWork()
        {
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if (!_disposed)
                if (disposing)
                {
                    _transaction?.Dispose();
                    _userDatabase.Dispose();
                }

            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion Dispose pattern

        public void StartTransaction()
        {
            // The scope becomes ambient on the calling thread, and connections the context opens
            // afterwards enlist in it.
            _transaction = new TransactionScope();
        }

        public void CommitTransaction()
        {
            // Saving runs first; if it throws, Complete is never reached and the scope stays set,
            // so disposing it later rolls back.
            _userDatabase.SaveChanges();
            if (_transaction != null)
                using (_transaction)
                {
                    _transaction.Complete();
                    _transaction = null;
                }
        }

        public void RollbackTransaction()
        {
            _userDatabase.RollbackChanges();
            if (_transaction != null)
                using (_transaction)
                {
                    // Disposing without Complete rolls back the ambient transaction.
                    _transaction.Dispose();
                    _transaction = null;
                }
        }

        public IDatabase UserDatabase => _userDatabase;

        public void Disconnect()
        {
            UserDatabase.Disconnect();
        }
        
        public void DetachEntity(IEnumerable<object> entityList)
        {
            UserDatabase.DetachEntity(entityList);
        }
    }
}
