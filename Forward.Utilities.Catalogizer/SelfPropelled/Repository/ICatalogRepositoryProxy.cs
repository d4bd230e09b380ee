using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using Forward.Utilities.Catalogizer.SelfPropelled.Models;

namespace Forward.Utilities.Catalogizer.SelfPropelled.Repository
{
    /// <summary>
    /// Чтение записей каталога одного вида из всех баз сразу.
    /// </summary>
    public interface ICatalogRepositoryProxy<T>
    {
        /// <summary>
        /// Подходящие записи всех баз, база за базой в порядке их списка, с ключом базы, из которой взята запись.
        /// </summary>
        IReadOnlyList<(EDatabaseKey DatabaseKey, T Item)> Find(Expression<Func<T, bool>> predicate);
    }
}
