using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Repositories;
using Forward.NetExam.Infrastructure.Services;
using Forward.NetExam.Infrastructure.Services.Impl;
using Forward.Toolkit.Patterns;
using Xunit;

namespace Tests.Infrastructure
{
    [Collection("Infrastructure")]
    public class ExamServiceTests : IFactory<IExamStudentService>
    {
        private sealed class DerivedExam : Exam { }
        private sealed class DerivedExamStudent : ExamStudent { }
        private sealed class DerivedShadowAnswer : ShadowAnswer { }

        private ExamStudentService _examStudents;
        private ExamService _exams;

        public IExamStudentService Create() => _examStudents;

        private void Build(IUnitOfWork unitOfWork)
        {
            _examStudents = new ExamStudentService(new ExamStudentRepository(unitOfWork), unitOfWork);
            _exams = new ExamService(new ExamRepository(unitOfWork), unitOfWork, this);
        }

        private Exam AddExam(UserTypesEnum instructorType, int daysAgo, params Student[] students)
        {
            var instructor = new Instructor { Id = Guid.NewGuid(), Nick = instructorType.ToString(), UserType = (int)instructorType };
            var exam = _exams.Upsert(new Exam { Id = Guid.NewGuid(), InstructorId = instructor.Id, Instructor = instructor, Dt = DateTime.Today.AddDays(-daysAgo) });
            foreach (var student in students)
                _examStudents.Upsert(new ExamStudent { Id = Guid.NewGuid(), ExamId = exam.Id, Student = student, StudentId = student.Id, AnswerNumber = "1" });
            return exam;
        }

        [Fact]
        public void Exams_and_exam_students_are_upserted_and_reexamination_is_found()
        {
            using (var db = new UserDatabase())
            {
                Build(db.UnitOfWork);
                var ivanov = new Student { Id = Guid.NewGuid(), Name = "Иванов" };
                var sidorov = new Student { Id = Guid.NewGuid(), Name = "Сидоров" };
                AddExam(UserTypesEnum.Inspector, 14, sidorov);
                var first = AddExam(UserTypesEnum.Instructor, 7, ivanov);
                var second = AddExam(UserTypesEnum.Instructor, 0, ivanov, sidorov);

                Assert.False(_exams.IsReexamination(first, ivanov));
                Assert.True(_exams.IsReexamination(second, ivanov));
                Assert.False(_exams.IsReexamination(second, sidorov)); // прошлый экзамен принимал инспектор
                Assert.Single(_exams.SelectByStudentAndId(ivanov, second));

                Assert.Same(second, _exams.Upsert(new Exam { Id = second.Id, InstructorId = second.InstructorId, Dt = second.Dt, TimeLimit = 45 }));
                Assert.Equal(45, second.TimeLimit);
                var examStudent = first.ExamStudents.Single();
                examStudent.IsCorrect = true;
                _examStudents.Upsert(examStudent);
                using (var other = db.UnitOfWorkFactory.Create())
                {
                    Assert.Equal(3, other.UserDatabase.Context.Exams.Count());
                    Assert.Equal(45, other.UserDatabase.Context.Exams.Find(second.Id).TimeLimit);
                    Assert.Equal(examStudent.Id, other.UserDatabase.Context.ExamStudents.Single(es => es.IsCorrect).Id);
                }
            }
        }

        [Fact]
        public void Upsert_of_a_derived_type_over_an_existing_record_is_refused()
        {
            using (var db = new UserDatabase())
            {
                Build(db.UnitOfWork);
                var shadowAnswers = new ShadowAnswersService(new ShadowAnswerRepository(db.UnitOfWork), db.UnitOfWork);
                var exam = AddExam(UserTypesEnum.Instructor, 0, new Student { Id = Guid.NewGuid(), Name = "Иванов" });
                var question = new ExamQuestion { Id = Guid.NewGuid(), Text = "?" };
                new ExamQuestionService(new ExamQuestionRepository(db.UnitOfWork), db.UnitOfWork).Insert(question);
                var shadow = shadowAnswers.Upsert(new ShadowAnswer { Id = Guid.NewGuid(), ExamQuestionId = question.Id, Text = "Стоп" });

                Assert.Throws<NotSupportedException>(() => _exams.Upsert(new DerivedExam { Id = exam.Id }));
                Assert.Throws<NotSupportedException>(() => _examStudents.Upsert(new DerivedExamStudent { Id = exam.ExamStudents.Single().Id }));
                Assert.Throws<NotImplementedException>(() => shadowAnswers.Upsert(new DerivedShadowAnswer { Id = shadow.Id }));
                Assert.Equal("Стоп", question.ShadowAnswers.Single().Text);
            }
        }

        [Fact]
        public void Test_results_are_selected_by_date_group_and_student_and_counted()
        {
            using (var db = new UserDatabase())
            {
                var results = new TestResultService(new TestResultRepository(db.UnitOfWork), db.UnitOfWork, null, null);
                var group = new Group { Id = Guid.NewGuid(), Name = "Г-1" };
                new GroupRepository(db.UnitOfWork).Insert(group);
                var students = new[] { "Иванов", "Сидоров" }.Select(n => new Student { Id = Guid.NewGuid(), Name = n, GroupId = group.Id }).ToArray();
                new StudentRepository(db.UnitOfWork).BatchInsert(students);
                var question = new Question { Id = Guid.NewGuid(), Text = "?" };
                new QuestionRepository(db.UnitOfWork).Insert(question);
                var today = DateTime.Today;
                foreach (var (student, day) in new[] { (0, today), (0, today), (1, today), (1, today.AddDays(-1)) })
                    results.Insert(new TestResult { Id = Guid.NewGuid(), QuestionId = question.Id, StudentId = students[student].Id, TestDt = day });

                Assert.Equal(3, results.SelectByDate(today).Count);
                Assert.Equal(4, results.SelectByGroupId(group.Id).Count());
                Assert.Equal(2, results.SelectByDateAndGroupAndStudent(today, group, students[0]).Count);
                Assert.Equal(3, results.SelectByDateAndGroupAndStudent(today, group, null).Count);
                Assert.Equal(2, results.StudentsCount(today));
                Assert.True(results.ExistsByGroupId(group.Id));
                Assert.False(results.ExistsByGroupId(Guid.NewGuid()));
            }
        }
    }
}
