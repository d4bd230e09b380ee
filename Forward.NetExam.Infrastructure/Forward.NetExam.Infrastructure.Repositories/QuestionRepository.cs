/*
 * Repository for bank questions whose user-database query brings each question's answers and its
 * ticket.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using System.Linq;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class QuestionRepository : RepositoryBase<Question> {
        public QuestionRepository(IUnitOfWork context)
            : base(context) {
        }

        /// <summary>
        /// Wraps the base query so each returned question has Answers and Ticket filled in by one
        /// query.
        /// </summary>
        public override IQueryable<Question> SelectAllFromUserDatabase() {
            return PrepareQuery(base.SelectAllFromUserDatabase());
        }

        private IQueryable<Question> PrepareQuery( IQueryable<Question> source ) {
            return source
                .Include( it => it.Answers )
                .Include( it => it.Ticket );
        }
    }
}
