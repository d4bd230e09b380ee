/*
 * Repository for Answer entities. Its SelectAllFromUserDatabase override wraps the base query and
 * adds an Include of each answer's Question, so every caller of that method gets the same related
 * data.
 */
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using Forward.Toolkit.Extensions;

namespace Forward.NetExam.Infrastructure.Repositories;

public class AnswerRepository : RepositoryBase<Answer>
{
    public AnswerRepository(IUnitOfWork context) : base(context)
    {
    }

    public override IQueryable<Answer> SelectAllFromUserDatabase() => PrepareQuery(base.SelectAllFromUserDatabase());

    private IQueryable<Answer> PrepareQuery(IQueryable<Answer> source) => source.Include(it => it.Question);
}
