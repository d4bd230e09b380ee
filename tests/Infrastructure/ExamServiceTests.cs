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
    public class ExamServiceTests
    {
        private sealed class DerivedExam : Exam { }

        private sealed class DerivedExamStudent : ExamStudent { }

        private sealed class DerivedShadowAnswer : ShadowAnswer { }

        private sealed class Factory : IFactory<IExamStudentService>
        {
            public IExamStudentService Service { get; set; }

            public IExamStudentService Create() => Service;
        }

        private static Exam AddExam(ExamService exams, Instructor instructor, int daysAgo)
            => exams.Upsert(new Exam { Id = Guid.NewGuid(), InstructorId = instructor.Id, Instructor = instructor, Dt = DateTime.Today.AddDays(-daysAgo), TimeLimit = 20 });

        [Fact]
        public void Exams_and_exam_students_are_upserted_and_reexamination_is_found()
        {
            using (var db = new UserDatabase())
            {
                var examStudents = new ExamStudentService(new ExamStudentRepository(db.UnitOfWork), db.UnitOfWork);
                var exams = new ExamService(new ExamRepository(db.UnitOfWork), db.UnitOfWork, new Factory { Service = examStudents });
                var instructor = new Instructor { Id = Guid.NewGuid(), Nick = "petrov", UserType = (int)UserTypesEnum.Instructor };
                var inspector = new Instructor { Id = Guid.NewGuid(), Nick = "gibdd", UserType = (int)UserTypesEnum.Inspector };
                var student = new Student { Id = Guid.NewGuid(), Name = "Иванов" };
                var other = new Student { Id = Guid.NewGuid(), Name = "Сидоров" };
                var byInspector = AddExam(exams, inspector, 14);
                var first = AddExam(exams, instructor, 7);
                var second = AddExam(exams, instructor, 0);
                foreach (var (exam, s) in new[] { (byInspector, other), (first, student), (second, student), (second, other) })
                    examStudents.Upsert(new ExamStudent { Id = Guid.NewGuid(), Exam = exam, ExamId = exam.Id, Student = s, StudentId = s.Id, AnswerNumber = "1" });

                Assert.False(exams.IsReexamination(first, student));
                Assert.True(exams.IsReexamination(second, student));
                Assert.False(exams.IsReexamination(second, other));
                Assert.Single(exams.SelectByStudentAndId(student, second));

                var updated = exams.Upsert(new Exam { Id = second.Id, InstructorId = instructor.Id, Dt = second.Dt, TimeLimit = 45 });
                Assert.Same(second, updated);
                Assert.Equal(45, second.TimeLimit);
                Assert.Equal(3, exams.GetExams().Count());

                var answer = examStudents.SelectAllFromUserDatabase().First();
                answer.IsCorrect = true;
                examStudents.Upsert(answer);
                using (var again = db.UnitOfWorkFactory.Create())
                    Assert.Single(new ExamStudentRepository(again).SelectAllFromUserDatabase().Where(es => es.IsCorrect));
            }
        }

        [Fact]
        public void Upsert_of_a_derived_type_over_an_existing_record_is_refused()
        {
            using (var db = new UserDatabase())
            {
                var examStudents = new ExamStudentService(new ExamStudentRepository(db.UnitOfWork), db.UnitOfWork);
                var exams = new ExamService(new ExamRepository(db.UnitOfWork), db.UnitOfWork, new Factory { Service = examStudents });
                var shadowAnswers = new ShadowAnswersService(new ShadowAnswerRepository(db.UnitOfWork), db.UnitOfWork);
                var exam = AddExam(exams, new Instructor { Id = Guid.NewGuid(), Nick = "petrov" }, 0);
                var student = new Student { Id = Guid.NewGuid(), Name = "Иванов" };
                var examStudent = examStudents.Upsert(new ExamStudent { Id = Guid.NewGuid(), ExamId = exam.Id, Student = student, StudentId = student.Id, AnswerNumber = "1" });
                var question = new ExamQuestion { Id = Guid.NewGuid(), Text = "?", CreationTime = DateTime.Now };
                new ExamQuestionService(new ExamQuestionRepository(db.UnitOfWork), db.UnitOfWork).Insert(question);
                var shadow = shadowAnswers.Upsert(new ShadowAnswer { Id = Guid.NewGuid(), ExamQuestionId = question.Id, Text = "Стоп" });

                Assert.Throws<NotSupportedException>(() => exams.Upsert(new DerivedExam { Id = exam.Id }));
                Assert.Throws<NotSupportedException>(() => examStudents.Upsert(new DerivedExamStudent { Id = examStudent.Id }));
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
                foreach (var (student, day) in new[] { (students[0], today), (students[0], today), (students[1], today), (students[1], today.AddDays(-1)) })
                    results.Insert(new TestResult { Id = Guid.NewGuid(), QuestionId = question.Id, StudentId = student.Id, TestDt = day });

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
