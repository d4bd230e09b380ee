/*
 * Repository for Exam entities. The SelectAllFromUserDatabase override chains Include calls for
 * ExamStudents and Instructor onto the base query, so every exam read through that method comes
 * with both.
 */
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using Forward.Toolkit.Extensions;

namespace Forward.NetExam.Infrastructure.Repositories;

public class ExamRepository : RepositoryBase<Exam>
{
    public ExamRepository(IUnitOfWork context) : base(context)
    {
    }

    public override IQueryable<Exam> SelectAllFromUserDatabase() => PrepareQuery(base.SelectAllFromUserDatabase());
    private IQueryable<Exam> PrepareQuery(IQueryable<Exam> source) =>
        source.Include(it => it.ExamStudents).Include(it => it.Instructor);
}
