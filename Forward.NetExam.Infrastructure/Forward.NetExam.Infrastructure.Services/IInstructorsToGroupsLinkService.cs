/*
 * Service for instructor-to-group link entities keyed by Guid.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using System;

namespace Forward.NetExam.Infrastructure.Services
{
    public interface IInstructorsToGroupsLinkService :
          IService<InstructorsToGroupsLink>
        , IService<IRepository<InstructorsToGroupsLink>, InstructorsToGroupsLink, Guid>
    {
        /// <summary>
        /// Removes links by group id rather than by link id.
        /// </summary>
        void DeleteByGroupId(Guid groupId);
    }
}
