/*
 * Adapts an Entity Framework DbSet to the project's IDbSet interface by forwarding each call,
 * while keeping the underlying set replaceable. Expression, ElementType and Provider come from the
 * current DbSet, so Entity Framework translates and runs LINQ queries written against the wrapper.
 * UpdateEntireSet swaps in the set of a new context, so a wrapper obtained before a rollback keeps
 * working against the fresh context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Linq.Expressions;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Shared
{
    public class DbSetWrapper<TEntity, TKey> : IDbSet<TEntity, TKey>, IDbSetWrapper
        where TEntity : class, IEntity<TKey>
    {
        /// <summary>
        /// Not readonly because UpdateEntireSet replaces it when the owning database rebuilds its
        /// context.
        /// </summary>
        private DbSet<TEntity> _dbSet;

        public DbSetWrapper(DbSet<TEntity> dbSet)
        {
            _dbSet = dbSet;
        }

        public ObservableCollection<TEntity> Local => _dbSet.Local;

        public TEntity Find(params object[] keyValues)
        {
            return _dbSet.Find(keyValues);
        }

        public TEntity Add(TEntity entity)
        {
            return _dbSet.Add(entity);
        }

        public TEntity Attach(TEntity entity)
        {
            return _dbSet.Attach(entity);
        }

        public TEntity Create()
        {
            return _dbSet.Create();
        }

        public TDerivedEntity Create<TDerivedEntity>() where TDerivedEntity : class, TEntity
        {
            return _dbSet.Create<TDerivedEntity>();
        }

        public TEntity Find(TKey key)
        {
            return _dbSet.Find(key);
        }

        public TEntity Remove(TEntity entity)
        {
            // Removes the instance tracked under the same Id, not the argument itself, so a
            // detached copy still deletes the stored row on save; returns null when no entity with
            // that Id is found.
            entity = _dbSet.Find(entity.Id);
            if (entity != null)
                return _dbSet.Remove(entity);
            return null;
        }

        public IQueryable<TEntity> Include<TProperty>(Expression<Func<TEntity, TProperty>> selector)
        {
            return _dbSet.Include(selector);
        }

        public void AddOrUpdate(params TEntity[] entities)
        {
            _dbSet.AddOrUpdate(entities);
        }

        public void AddOrUpdate(Expression<Func<TEntity, object>> idSelector, params TEntity[] entities)
        {
            _dbSet.AddOrUpdate(idSelector, entities);
        }

        public void UpdateEntireSet(Context context)
        {
            _dbSet = context.Set<TEntity>();
        }

        public IEnumerator<TEntity> GetEnumerator() => ((IEnumerable<TEntity>)_dbSet).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public Expression Expression => ((IQueryable)_dbSet).Expression;

        public Type ElementType => ((IQueryable)_dbSet).ElementType;

        public IQueryProvider Provider => ((IQueryable)_dbSet).Provider;
    }
}
