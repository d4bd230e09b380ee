/*
 * Service for links between instructors and groups, built on the shared service base that supplies
 * the query and delete methods; it adds removal of every link belonging to one group.
 */
using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    public class InstructorsToGroupsLinkService : ServiceBase<IRepository<InstructorsToGroupsLink>, InstructorsToGroupsLink>, IInstructorsToGroupsLinkService
    {
        public InstructorsToGroupsLinkService(IRepository<InstructorsToGroupsLink> repository, IUnitOfWork unitOfWork) : base(repository, unitOfWork)
        {
        }

        public void DeleteByGroupId(Guid groupId)
        {
            // ToList loads the matching links first, so the deletes do not run while the query is
            // still being enumerated.
            foreach (var instructorsToGroupLink in SelectAllFromUserDatabase().Where(x => x.GroupsId == groupId).ToList())
            {
                Delete(instructorsToGroupLink);
            }
        }
    }
}
