/*
 * Supplies the school record from the user database, inserting a blank School that has only a new
 * Id when the table is empty.
 */
using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    internal class SchoolService : ServiceBase<School>, ISchoolService
    {
        public SchoolService(IRepository<School> repository, IUnitOfWork unitOfWork)
            : base(repository, unitOfWork)
        {
        }

        public School GetSchoolInfo()
        {
            // On an empty table the inserted record is the one read back by FirstOrDefault below;
            // with several rows the first one returned is used.
            if (!Repository.SelectAllFromUserDatabase().Any())
            {
                var tempSchool = new School
                {
                    Id = Guid.NewGuid()
                };
                Insert(tempSchool);
            }

            return SelectAllFromUserDatabase().FirstOrDefault();
        }
    }
}
