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
        private sealed class Services
        {
            public Services(IUnitOfWork unitOfWork)
            {
                Results = new TestResultService(new TestResultRepository(unitOfWork), unitOfWork, null, null);
                Students = new StudentService(new StudentRepository(unitOfWork), unitOfWork, Results);
                Links = new InstructorsToGroupsLinkService(new InstructorsToGroupsLinkRepository(unitOfWork), unitOfWork);
                Groups = new GroupService(new GroupRepository(unitOfWork), unitOfWork, Students, null, Links);
                Instructors = new InstructorRepository(unitOfWork);
            }

            public TestResultService Results { get; }
            public StudentService Students { get; }
            public InstructorsToGroupsLinkService Links { get; }
            public GroupService Groups { get; }
            public InstructorRepository Instructors { get; }

            public Group AddGroup(string name, Instructor instructor, bool archive = false, params string[] students)
            {
                var group = new Group { Id = Guid.NewGuid(), Name = name, Created = DateTime.Today, IsArchive = archive };
                Groups.Insert(group);
                foreach (var student in students)
                    Students.Insert(new Student { Id = Guid.NewGuid(), Name = student, GroupId = group.Id, DocOrg = student + " org" });
                Links.Insert(new InstructorsToGroupsLink { Id = Guid.NewGuid(), GroupsId = group.Id, InstructorsId = instructor.Id });
                return group;
            }
        }

        [Fact]
        public void Groups_get_generated_names_and_are_selected_by_instructor_and_student()
        {
            using (var db = new UserDatabase())
            {
                var s = new Services(db.UnitOfWork);
                var petrov = new Instructor { Id = Guid.NewGuid(), Nick = "petrov" };
                var other = new Instructor { Id = Guid.NewGuid(), Nick = "other" };
                s.Instructors.BatchInsert(new[] { petrov, other });

                var name = s.Groups.GenerateGroupName("Г-");
                var active = s.AddGroup(name, petrov, false, "Иванов");
                s.AddGroup(s.Groups.GenerateGroupName("Г-"), petrov);
                s.AddGroup("Архив", petrov, true, "Сидоров");
                s.AddGroup("Чужая", other, false, "Козлов");

                Assert.Equal("Г-1", name);
                Assert.Equal("Г-3", s.Groups.GenerateGroupName("Г-"));
                Assert.Equal(new[] { "Архив", "Г-1", "Г-2" }, s.Groups.GetGroupsByInstructor(petrov.Id).Select(g => g.Name));
                Assert.Equal(new[] { "Г-1" }, s.Groups.SelectActiveGroupsWithStudents(petrov).Select(g => g.Name));
                Assert.Equal(2, s.Groups.SelectActiveGroupsWithStudents(null).Count());
                Assert.Equal(new[] { "Г-1", "Г-2" }, s.Groups.SelectActiveGroups(petrov).Select(g => g.Name));
                var ivanov = active.Students.Single();
                Assert.Same(active, s.Groups.GetGroupByStudentId(ivanov.Id));
                Assert.Same(active, s.Groups.SelectGroupsByIds(new[] { active.Id }).Single());
                Assert.Equal(new[] { "Иванов org", "Козлов org", "Сидоров org" }, s.Students.GetDocumentOrganizationsList().OrderBy(o => o));
            }
        }

        [Fact]
        public void DeleteSafe_removes_the_group_with_its_students_links_and_results()
        {
            using (var db = new UserDatabase())
            {
                var s = new Services(db.UnitOfWork);
                var petrov = new Instructor { Id = Guid.NewGuid(), Nick = "petrov" };
                s.Instructors.Insert(petrov);
                var group = s.AddGroup("Г-1", petrov, false, "Иванов", "Сидоров");
                var question = new Question { Id = Guid.NewGuid(), Text = "?" };
                new QuestionRepository(db.UnitOfWork).Insert(question);
                s.Results.Insert(new TestResult { Id = Guid.NewGuid(), QuestionId = question.Id, StudentId = group.Students.First().Id, TestDt = DateTime.Today });

                s.Groups.DeleteSafe(group);

                using (var other = db.UnitOfWorkFactory.Create())
                {
                    Assert.Empty(new GroupRepository(other).SelectAllFromUserDatabase());
                    Assert.Empty(new StudentRepository(other).SelectAllFromUserDatabase());
                    Assert.Empty(new InstructorsToGroupsLinkRepository(other).SelectAllFromUserDatabase());
                    Assert.Empty(new TestResultRepository(other).SelectAllFromUserDatabase());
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
