/*
 * Repository for ExamQuestion entities. Its SelectAllFromUserDatabase override wraps the base
 * query and chains Include calls for ShadowAnswers and ExamStudents, so every query from that
 * method carries both related collections.
 */
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using Forward.Toolkit.Extensions;

namespace Forward.NetExam.Infrastructure.Repositories;

public class ExamQuestionRepository : RepositoryBase<ExamQuestion>
{
    public ExamQuestionRepository(IUnitOfWork context) : base(context)
    {
    }

    public override IQueryable<ExamQuestion> SelectAllFromUserDatabase() => PrepareQuery(base.SelectAllFromUserDatabase());

    private IQueryable<ExamQuestion> PrepareQuery(IQueryable<ExamQuestion> source) =>
        source.Include(it => it.ShadowAnswers).Include(it => it.ExamStudents);
}
