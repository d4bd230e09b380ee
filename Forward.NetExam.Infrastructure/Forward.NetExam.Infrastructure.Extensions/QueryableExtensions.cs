/*
 * Lets repositories chain eager loads with one Include that accepts any IQueryable.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Extensions {
    public static class QueryableExtensions {
        public static IQueryable<TEntity> Include<TEntity, TProperty>(this IQueryable<TEntity> queryable, Expression<Func<TEntity, TProperty>> selector) 
            where TEntity : class {
            // A query that is an IDbSet takes the first branch; any other goes to Entity
            // Framework's Include, named in full so this method is not called again.
            var dbset = queryable as IDbSet<TEntity>;

            if (dbset != null) {
                return dbset.Include(selector);
            } else {
                return System.Data.Entity.QueryableExtensions.Include(queryable, selector);
            }
        }
    }
}
