/*
 * Describes a student group with a name, creation time, optional date range and an archive flag,
 * linked to its students and, through InstructorsToGroupsLink rows, to instructors.
 */
using System;
using System.Collections.Generic;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Entities {
    public class Group : IEntity, IEntity<Guid> {
        /// <summary>
        /// Collections start empty, so students and instructor links can be added right away.
        /// </summary>
        public Group() {
            InstructorsToGroupsLinks = new List<InstructorsToGroupsLink>();
            Students = new List<Student>();
        }
        
        public Guid Id { get; set; }
        public string Name { get; set; }
        public DateTime Created { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool IsArchive { get; set; }

        public virtual ICollection<InstructorsToGroupsLink> InstructorsToGroupsLinks { get; set; }
        public virtual ICollection<Student> Students { get; set; }
    }
}
