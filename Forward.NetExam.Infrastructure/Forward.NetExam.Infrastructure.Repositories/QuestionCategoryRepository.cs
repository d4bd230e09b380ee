/*
 * Repository for question categories whose user-database query also loads each category's
 * questions.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using System.Linq;
using Forward.NetExam.Infrastructure.Extensions;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class QuestionCategoryRepository : RepositoryBase<QuestionCategory> {
        public QuestionCategoryRepository(IUnitOfWork context)
            : base(context) {
        }

        /// <summary>
        /// Includes the questions but not their answers or images, so those need separate loads if
        /// read.
        /// </summary>
        public override IQueryable<QuestionCategory> SelectAllFromUserDatabase() {
            return PrepareQuery(base.SelectAllFromUserDatabase());
        }

        private IQueryable<QuestionCategory> PrepareQuery( IQueryable<QuestionCategory> source ) {
            return source
                .Include( it => it.Questions );
        }
    }
}
