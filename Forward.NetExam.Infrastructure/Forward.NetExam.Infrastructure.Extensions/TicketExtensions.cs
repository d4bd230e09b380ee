using System.Collections.Generic;
using System.Linq;
using Forward.NetExam.Infrastructure.Entities;
using Data = Forward.Utilities.Catalogizer.Data;
using WorkWithAggregate = Forward.Utilities.Catalogizer.Data.Aggregate;

namespace Forward.NetExam.Infrastructure.Extensions {
    public static class TicketExtensions {
        public static Ticket ToDomainTicketWithQuestions( this Utilities.Catalogizer.Data.Ticket ticket, Utilities.Catalogizer.SelfPropelled.Catalogizer.MultiDatabaseReadOnlyCatalogizer.ISelfPropelledMultiDatabaseReadOnlyCatalogizer catalogizer, System.Guid testTypeId ) {
            // Waits synchronously for the async fetch, so the calling thread is held until the
            // question list arrives.
            IReadOnlyList<Utilities.Catalogizer.Data.Question> questions = catalogizer.GetQuestionListFromTicketBySectionIdAsync(testTypeId, ticket.Id, null).GetAwaiter().GetResult();
            var domainTicket = ticket.ToDomainTicketWithoutQuestions( testTypeId );

            // Each question is numbered by its zero-based index, so the third question gets
            // OriginalNum 2.
            domainTicket.Questions = questions.Select( ( q, i ) => q.ToDomainQuestion( i, domainTicket ) ).ToList();
            return domainTicket;
        }

        public static Ticket ToDomainTicketWithoutQuestions( this Utilities.Catalogizer.Data.Ticket ticket, System.Guid testTypeId ) {
            return new Ticket {
                Id = ticket.Id,
                IsArchive = false,
                IsReadOnly = false,
                Name = ticket.Name,
                TestTypeId = testTypeId,
                TestKind = 2,
            };
        }

        public static Ticket ToDomainTicketWithQuestions( this WorkWithAggregate.AggregateTicket ticket, System.Guid testTypeId ) {
            var domainTicket = ticket.ToDomainTicketWithoutQuestions( testTypeId );
            domainTicket.Questions = ticket.Questions.Select( ( q, i ) => q.ToDomainQuestion( i, domainTicket ) ).ToList();
            return domainTicket;
        }
    }
}
