/*
 * Manages student groups in the user database. It deletes a group together with its dependents,
 * finds groups by instructor or student, loads groups by Id, and generates unused group names.
 * SelectAllFromUserDatabase is overridden to eager-load instructor links and students, and most
 * queries here build on it. SelectGroupsByIds goes to the repository directly, so it skips those
 * includes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using Forward.Toolkit.Extensions;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    public class GroupService : ServiceBase<IRepository<Group>, Group>, IGroupService
    {
        private readonly IInstructorService _instructorService;
        private readonly IStudentService _studentService;
        private readonly IInstructorsToGroupsLinkService _instructorsToGroupsLinkService;
        public GroupService(IRepository<Group> repository, IUnitOfWork unitOfWork, IStudentService studentService, IInstructorService instructorService, IInstructorsToGroupsLinkService instructorsToGroupsLinkService)
            : base(repository, unitOfWork)
        {
            _instructorService = instructorService;
            _studentService = studentService;
            _instructorsToGroupsLinkService = instructorsToGroupsLinkService;
        }

        /// <summary>
        /// The order is students, then instructor links, then the group itself, so dependent rows
        /// are gone before the group is deleted. The loop walks a copy of Students, so any removal
        /// from the collection during Delete cannot break the enumeration.
        /// </summary>
        public void DeleteSafe(Group entity)
        {
            foreach (var student in entity.Students.ToList())
            {
                _studentService.Delete(student);
            }
            _instructorsToGroupsLinkService.DeleteByGroupId(entity.Id);
            Delete(entity);
        }
        
        public override IQueryable<Group> SelectAllFromUserDatabase()
        {            
            return base.SelectAllFromUserDatabase()
                .Include(it => it.InstructorsToGroupsLinks)
                .Include(it => it.Students);
        }

        public IEnumerable<Group> GetGroupsByInstructor(Guid instructorId)
        {            
            // Sorting on Name.ToUpper orders names without regard to case. The result is
            // materialised before it is returned.
            var instructorInGroups = SelectAllFromUserDatabase().Where(g => g.InstructorsToGroupsLinks.Any(i => i.InstructorsId == instructorId))                
                .OrderBy(o => o.Name.ToUpper());
            return instructorInGroups.ToList();
        }

        public Group GetGroupByStudentId(Guid studentId)
        {
            // First throws InvalidOperationException when no student has this Id.
            return _studentService.GetStudents().First(s => s.Id == studentId).Return(x => x.Group);                                      
        }
        
        public IQueryable<Group> SelectGroupsByIds(IEnumerable<Guid> ids)
        {
            return Repository.SelectAllFromUserDatabase().Where(t => ids.Contains(t.Id));
        }
        
        /// <summary>
        /// All distinct names are loaded once, then prefix+1, prefix+2 and so on are tried. For
        /// example, with prefix "G" and existing "G1" and "G2", the method returns "G3". Matching
        /// is exact and case-sensitive.
        /// </summary>
        public string GenerateGroupName(string prefix)
        {
            var groupNames = SelectAllFromUserDatabase().Select(x => x.Name).Distinct().ToList();
            int sequence = 1;
            while (true)
            {
                var name = prefix + sequence;
                if (!groupNames.Contains(name)) return name;
                sequence++;
            }
        }
        
        public IQueryable<Group> SelectActiveGroupsWithStudents(Instructor instructor)
        {
            // A group counts as active only if it is not archived and has at least one
            // non-archived student.
            var instructorGroups = SelectAllFromUserDatabase().Where(g => g.IsArchive == false && g.Students.Any(s => s.IsArchive == false));

            // A null instructor applies no instructor filter and returns active groups for all
            // instructors.
            if (instructor != null)
            {
                instructorGroups = instructorGroups.Where(g => g.InstructorsToGroupsLinks.Any(x => x.GroupsId == g.Id && x.InstructorsId == instructor.Id));
            }
            instructorGroups = instructorGroups.OrderBy(x => x.Name);
            return instructorGroups;
        }

        public IQueryable<Group> SelectActiveGroups(Instructor instructor)
        {
	        // Unlike SelectActiveGroupsWithStudents, this query also keeps groups that have no
	        // active students.
	        IQueryable<Group> instructorGroups = SelectAllFromUserDatabase().Where(g => g.IsArchive == false);

            if (instructor != null)
            {
                instructorGroups = instructorGroups.Where(it => it.InstructorsToGroupsLinks.Any(l => l.InstructorsId == instructor.Id));
            }
            return instructorGroups.OrderBy(x => x.Name);
        }
    }
}
