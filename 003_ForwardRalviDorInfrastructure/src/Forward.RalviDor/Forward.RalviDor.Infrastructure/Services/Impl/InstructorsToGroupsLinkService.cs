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
            var instructorsToGroupLink = SelectAllFromUserDatabase().FirstOrDefault(x => x.GroupsId == groupId);
            if (instructorsToGroupLink != null)
            {
                Delete(instructorsToGroupLink);
            }
        }
    }
}
