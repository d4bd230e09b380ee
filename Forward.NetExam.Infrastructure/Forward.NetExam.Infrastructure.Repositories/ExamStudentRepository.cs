/*
 * Repository for ExamStudent entities. Its SelectAllFromUserDatabase override adds Include calls
 * for Exam, ExamQuestion and Student to the base query, so every row read through that method
 * carries all three related objects.
 */
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using Forward.Toolkit.Extensions;

namespace Forward.NetExam.Infrastructure.Repositories;

public class ExamStudentRepository : RepositoryBase<ExamStudent>
{
    public ExamStudentRepository(IUnitOfWork context) : base(context)
    {
    }

    public override IQueryable<ExamStudent> SelectAllFromUserDatabase() => PrepareQuery(base.SelectAllFromUserDatabase());
    private IQueryable<ExamStudent> PrepareQuery(IQueryable<ExamStudent> source) =>
        source.Include(it => it.Exam).Include(it => it.ExamQuestion).Include(it => it.Student);
}
