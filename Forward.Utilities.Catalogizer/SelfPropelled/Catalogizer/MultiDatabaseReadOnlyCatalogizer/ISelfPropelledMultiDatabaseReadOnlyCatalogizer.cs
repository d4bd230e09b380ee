using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Forward.Utilities.Catalogizer.Data;
using Forward.Utilities.Catalogizer.Data.Aggregate;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;

namespace Forward.Utilities.Catalogizer.SelfPropelled.Catalogizer.MultiDatabaseReadOnlyCatalogizer
{
    /// <summary>
    /// Чтение официального контента (разделы, билеты, темы, вопросы) сразу из всех баз каталога.
    /// Раздел задаётся стабильным идентификатором (идентификатором типа теста).
    /// </summary>
    public interface ISelfPropelledMultiDatabaseReadOnlyCatalogizer
    {
        /// <summary>
        /// Найденные разделы в порядке запроса, каждый с билетами и их вопросами. Ненайденные разделы пропускаются.
        /// </summary>
        Task<IReadOnlyList<AggregateSection<AggregateTicket>>> GetAggregateSectionListWithAggregateTicketsAsync(
            IEnumerable<Guid> sectionIdList,
            EDeduplicationMode deduplicationMode = EDeduplicationMode.Disabled,
            CancellationToken? cancellationToken = null);

        /// <summary>
        /// Найденные разделы в порядке запроса, каждый с темами и их вопросами. Ненайденные разделы пропускаются.
        /// </summary>
        Task<IReadOnlyList<AggregateSection<AggregateTheme>>> GetAggregateSectionListWithAggregateThemesAsync(
            IEnumerable<Guid> sectionIdList,
            EDeduplicationMode deduplicationMode = EDeduplicationMode.Disabled,
            CancellationToken? cancellationToken = null);

        /// <summary>
        /// Билет раздела или null, если такого нет.
        /// </summary>
        Task<Ticket> GetTicketBySectionAsync(Guid sectionId, Guid ticketId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Вопросы билета раздела в порядке показа; пустой список, если билета нет.
        /// </summary>
        Task<IReadOnlyList<Question>> GetQuestionListFromTicketBySectionIdAsync(Guid sectionId, Guid ticketId,
            CancellationToken? cancellationToken = null);

        /// <summary>
        /// Раздел лежит в общей базе (EDatabaseKey.Shared), то есть не относится к одной категории.
        /// </summary>
        bool IsSharedSection(Guid sectionId);
    }
}
