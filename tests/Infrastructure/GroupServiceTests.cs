using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using Forward.NetExam.Infrastructure.Repositories;
using Forward.NetExam.Infrastructure.Services.Impl;
using Xunit;

namespace Tests.Infrastructure
{
    [Collection("Infrastructure")]
    public class GroupServiceTests
    {
        private StudentService _students;
        private InstructorsToGroupsLinkService _links;
        private GroupService _groups;

        private void Build(IUnitOfWork unitOfWork)
        {
            var results = new TestResultService(new TestResultRepository(unitOfWork), unitOfWork, null, null);
            _students = new StudentService(new StudentRepository(unitOfWork), unitOfWork, results);
            _links = new InstructorsToGroupsLinkService(new InstructorsToGroupsLinkRepository(unitOfWork), unitOfWork);
            _groups = new GroupService(new GroupRepository(unitOfWork), unitOfWork, _students, null, _links);
        }

        private Group AddGroup(string name, Guid instructorId, bool archive, params string[] students)
        {
            var group = new Group { Id = Guid.NewGuid(), Name = name, IsArchive = archive };
            _groups.Insert(group);
            foreach (var student in students)
                _students.Insert(new Student { Id = Guid.NewGuid(), Name = student, GroupId = group.Id, DocOrg = student + " org" });
            _links.Insert(new InstructorsToGroupsLink { Id = Guid.NewGuid(), GroupsId = group.Id, InstructorsId = instructorId });
            return group;
        }

        [Fact]
        public void Groups_get_generated_names_and_are_selected_by_instructor_and_student()
        {
            using (var db = new UserDatabase())
            {
                Build(db.UnitOfWork);
                var petrov = new Instructor { Id = Guid.NewGuid(), Nick = "petrov" };
                var other = new Instructor { Id = Guid.NewGuid(), Nick = "other" };
                new InstructorRepository(db.UnitOfWork).BatchInsert(new[] { petrov, other });
                var first = AddGroup(_groups.GenerateGroupName("Г-"), petrov.Id, false, "Иванов");
                AddGroup(_groups.GenerateGroupName("Г-"), petrov.Id, false);
                AddGroup("Архив", petrov.Id, true, "Сидоров");
                AddGroup("Чужая", other.Id, false, "Козлов");

                Assert.Equal("Г-3", _groups.GenerateGroupName("Г-"));
                Assert.Equal(new[] { "Архив", "Г-1", "Г-2" }, _groups.GetGroupsByInstructor(petrov.Id).Select(g => g.Name));
                Assert.Equal(new[] { "Г-1" }, _groups.SelectActiveGroupsWithStudents(petrov).Select(g => g.Name));
                Assert.Equal(new[] { "Г-1", "Чужая" }, _groups.SelectActiveGroupsWithStudents(null).Select(g => g.Name));
                Assert.Equal(new[] { "Г-1", "Г-2" }, _groups.SelectActiveGroups(petrov).Select(g => g.Name));
                Assert.Same(first, _groups.GetGroupByStudentId(first.Students.Single().Id));
                Assert.Same(first, _groups.SelectGroupsByIds(new[] { first.Id }).Single());
                Assert.Equal(new[] { "Иванов org", "Козлов org", "Сидоров org" }, _students.GetDocumentOrganizationsList().OrderBy(o => o));
            }
        }

        [Fact]
        public void DeleteSafe_removes_the_group_with_its_students_links_and_results()
        {
            using (var db = new UserDatabase())
            {
                Build(db.UnitOfWork);
                var instructors = new[] { new Instructor { Id = Guid.NewGuid(), Nick = "petrov" }, new Instructor { Id = Guid.NewGuid(), Nick = "other" } };
                new InstructorRepository(db.UnitOfWork).BatchInsert(instructors);
                var group = AddGroup("Г-1", instructors[0].Id, false, "Иванов", "Сидоров");
                var question = new Question { Id = Guid.NewGuid(), Text = "?" };
                new QuestionRepository(db.UnitOfWork).Insert(question);
                new TestResultRepository(db.UnitOfWork).Insert(new TestResult { Id = Guid.NewGuid(), QuestionId = question.Id, StudentId = group.Students.First().Id });

                // связи группы удаляются все, со вторым преподавателем тоже
                _links.Insert(new InstructorsToGroupsLink { Id = Guid.NewGuid(), GroupsId = group.Id, InstructorsId = instructors[1].Id });
                _links.DeleteByGroupId(group.Id);
                Assert.Empty(_links.SelectAllFromUserDatabase());

                _groups.DeleteSafe(group);
                using (var other = db.UnitOfWorkFactory.Create())
                {
                    var c = other.UserDatabase.Context;
                    Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { c.Groups.Count(), c.Students.Count(), c.InstructorsToGroupsLinks.Count(), c.TestResults.Count() });
                }
            }
        }

        [Fact]
        public void School_is_created_once_and_its_licence_expires_after_the_end_date()
        {
            using (var db = new UserDatabase())
            {
                var schools = new SchoolService(new SchoolRepository(db.UnitOfWork), db.UnitOfWork);
                var school = schools.GetSchoolInfo();
                Assert.Same(school, schools.GetSchoolInfo());
                Assert.Single(schools.SelectAllFromUserDatabase());
                Assert.False(school.IsLicenseExpired());
                school.LicDtEnd = DateTime.Now.AddDays(-1);
                Assert.True(school.IsLicenseExpired());
            }
        }
    }
}
