/*
 * Join row for the many-to-many tie between instructors and groups, holding both keys and a
 * navigation property to each side.
 */
using System;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Entities {
    public class InstructorsToGroupsLink : IEntity, IEntity<Guid> {
        public Guid Id { get; set; }
        public Guid GroupsId { get; set; }
        public Guid InstructorsId { get; set; }

        public virtual Group Group { get; set; }
        public virtual Instructor Instructor { get; set; }
    }
}
