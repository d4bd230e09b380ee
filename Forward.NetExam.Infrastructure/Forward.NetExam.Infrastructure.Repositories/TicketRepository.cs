/*
 * Repository for tickets whose user-database query loads each ticket's questions and, through
 * them, their answers.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using System.Linq;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class TicketRepository : RepositoryBase<Ticket> {
        public TicketRepository(IUnitOfWork context)
            : base(context) {
        }

        public override IQueryable<Ticket> SelectAllFromUserDatabase() {
            return PrepareQuery(base.SelectAllFromUserDatabase());
        }

        private IQueryable<Ticket> PrepareQuery( IQueryable<Ticket> source ) {
            // The Select inside Include reaches two levels, from tickets to questions to answers,
            // in one eager load.
            return source.Include( it => it.Questions.Select(q=>q.Answers) );
        }
    }
}
