using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Forward.EF.Common;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using Forward.NetExam.Infrastructure.Repositories;
using Forward.NetExam.Infrastructure.Services;
using Forward.NetExam.Infrastructure.Services.Impl;
using Forward.NetExam.Infrastructure.Shared;
using Forward.NetExam.Infrastructure.SQLite.Sql;

namespace InfrastructureExample
{
    /// <summary>
    /// Часть приложения, которая работает с пользовательской базой: создаёт базу SQLite, собирает вручную
    /// единицу работы, репозитории и сервисы и пользуется ими.
    /// Официальный контент (OfficialContent) читается из баз каталога LiteDB, которые пример пишет рядом с базой.
    /// Запуск: mono InfrastructureExample.exe; база и базы каталога - в новой папке infrastructure-example-... во временной папке
    /// </summary>
    internal static class Program
    {
        private static int Main()
        {
            var folder = Path.Combine(Path.GetTempPath(), $"infrastructure-example-{Guid.NewGuid():N}");
            var path = Path.Combine(folder, "database.sqlite3");
            var contentFolder = Path.Combine(folder, "content");
            Directory.CreateDirectory(folder);

            // Таблицы создаются по модели EF при первом открытии Context
            SqlDatabaseCreator.Current = new SQLiteDatabaseCreator();
            SqlDatabaseConnectionFactory.Current = new SQLiteConnectionFactory();

            // Фабрика соединений для других файлов здесь не нужна: единица работы открывает базу по строке соединения.
            // Enlist=False: в TransactionScope единицы работы соединение включает сам EF при сохранении; иначе новое соединение,
            // которое RollbackTransaction открывает ещё внутри TransactionScope, ждёт блокировку первого ("database is locked")
            var unitOfWorkFactory = new UnitOfWorkFactory<SQLiteConnection>($"Data Source={path};Enlist=False", null);
            Console.WriteLine($"User database: {path}");
            Console.WriteLine($"Content databases: {contentFolder}");

            using (var unitOfWork = unitOfWorkFactory.Create())
            {
                // TestResultService получает сервисы вопросов и билетов как null: он обращается к ним только при удалении архивных результатов
                var testResults = new TestResultService(new TestResultRepository(unitOfWork), unitOfWork, null, null);
                var students = new StudentService(new StudentRepository(unitOfWork), unitOfWork, testResults);
                var instructors = new InstructorService(new InstructorRepository(unitOfWork), new InstructorTicketsRepository(unitOfWork),
                    unitOfWork, new Factory<ITicketService>(() => throw new NotSupportedException("TicketService здесь не нужен")),
                    new DefaultLocalizationService());
                var links = new InstructorsToGroupsLinkService(new InstructorsToGroupsLinkRepository(unitOfWork), unitOfWork);
                var groups = new GroupService(new GroupRepository(unitOfWork), unitOfWork, students, instructors, links);
                var school = new SchoolService(new SchoolRepository(unitOfWork), unitOfWork);
                var examStudents = new ExamStudentService(new ExamStudentRepository(unitOfWork), unitOfWork);
                var exams = new ExamService(new ExamRepository(unitOfWork), unitOfWork, new Factory<IExamStudentService>(() => examStudents));
                var versions = new DbVersionService(new DbVersionRepository(unitOfWork), unitOfWork,
                    new ExampleMigrationService(), new ConsoleNotificationTarget());

                Console.WriteLine("== Instructors");
                Console.WriteLine($"AdminExists before: {instructors.AdminExists()}");
                instructors.AddAdmin("admin", "secret");
                Console.WriteLine($"AddAdmin(admin): AdminExists = {instructors.AdminExists()}");
                var admin = instructors.TryLogin("admin", "secret", UserTypesEnum.Instructor);
                Console.WriteLine($"TryLogin(admin, secret) -> {admin?.FirstName} (UserType {admin?.UserType})");
                Console.WriteLine($"TryLogin(admin, wrong) -> {instructors.TryLogin("admin", "wrong", UserTypesEnum.Instructor)?.Nick ?? "null"}");
                var instructor = new Instructor { Id = Guid.NewGuid(), Nick = "petrov", LastName = "Петров", Password = "1", UserType = (int)UserTypesEnum.Instructor };
                instructors.Insert(instructor);
                Console.WriteLine($"UserExists(\" Petrov \", other id) = {instructors.UserExists(" Petrov ", Guid.Empty)}, "
                                  + $"UserExists(petrov, own id) = {instructors.UserExists("petrov", instructor.Id)}");
                Console.WriteLine($"Instructors list: {string.Join(", ", instructors.GetInstructorsList().Select(i => i.Nick))}");

                Console.WriteLine("== Groups and students");
                var group = new Group { Id = Guid.NewGuid(), Name = groups.GenerateGroupName("Группа "), Created = DateTime.Now };
                groups.Insert(group);
                var student1 = new Student { Id = Guid.NewGuid(), Name = "Иванов", GroupId = group.Id, DocOrg = "ГИБДД" };
                var student2 = new Student { Id = Guid.NewGuid(), Name = "Сидоров", GroupId = group.Id };
                students.Insert(student1);
                students.Insert(student2);
                links.Insert(new InstructorsToGroupsLink { Id = Guid.NewGuid(), GroupsId = group.Id, InstructorsId = instructor.Id });
                Console.WriteLine($"Generated name: \"{group.Name}\", next would be \"{groups.GenerateGroupName("Группа ")}\"");
                Console.WriteLine($"GetGroupsByInstructor(petrov): {string.Join(", ", groups.GetGroupsByInstructor(instructor.Id).Select(g => g.Name))}");
                Console.WriteLine($"SelectActiveGroupsWithStudents(petrov): "
                                  + string.Join(", ", groups.SelectActiveGroupsWithStudents(instructor).ToList().Select(g => $"{g.Name} ({g.Students.Count} students)")));
                Console.WriteLine($"GetGroupByStudentId(Иванов): {groups.GetGroupByStudentId(student1.Id).Name}; doc organizations: {string.Join(", ", students.GetDocumentOrganizationsList())}");

                // Билет пользователя (через TicketService) и его вопрос нужны дальше билету инструктора и результатам тестов
                var (ticket, question) = UserContent.Run(unitOfWork);

                Console.WriteLine("== Instructor ticket");
                instructors.UpsertInstructorTicket(new InstructorTicket { Id = Guid.NewGuid(), InstructorId = instructor.Id, TicketId = ticket.Id, TicketCategoryId = Guid.NewGuid() });
                Console.WriteLine($"Instructor ticket of petrov found by ticket id: {instructors.GetInstructorTicketByTicketId(ticket.Id)?.InstructorId == instructor.Id}");

                Console.WriteLine("== Exams");
                var exam1 = new Exam { Id = Guid.NewGuid(), InstructorId = instructor.Id, Dt = DateTime.Today.AddDays(-7), TimeLimit = 20 };
                exams.Upsert(exam1);
                examStudents.Upsert(new ExamStudent { Id = Guid.NewGuid(), ExamId = exam1.Id, StudentId = student1.Id, AnswerNumber = "1" });
                var exam2 = new Exam { Id = Guid.NewGuid(), InstructorId = instructor.Id, Dt = DateTime.Today, TimeLimit = 20 };
                exams.Upsert(exam2);
                examStudents.Upsert(new ExamStudent { Id = Guid.NewGuid(), ExamId = exam2.Id, StudentId = student1.Id, AnswerNumber = "1" });
                Console.WriteLine($"IsReexamination(Иванов): earlier exam {exams.IsReexamination(exam1, student1)}, exam of today {exams.IsReexamination(exam2, student1)}");
                var changed = exams.Upsert(new Exam { Id = exam2.Id, InstructorId = instructor.Id, Dt = exam2.Dt, TimeLimit = 30 });
                Console.WriteLine($"Upsert(existing id, TimeLimit 30) -> same tracked exam: {ReferenceEquals(changed, exam2)}, TimeLimit = {exam2.TimeLimit}; exams: {exams.GetExams().Count()}");
                Console.WriteLine($"SelectByStudentAndId(Иванов, exam of today): {exams.SelectByStudentAndId(student1, exam2).Count()} exam(s)");

                Console.WriteLine("== Test results");
                var testDay = DateTime.Today;
                // Без TicketId: билет UserContent уже в архиве, а результаты архивного билета DeleteSafe группы удалял бы
                // через сервис билетов, которого у testResults здесь нет
                testResults.Insert(new TestResult { Id = Guid.NewGuid(), QuestionId = question.Id, StudentId = student1.Id, TestDt = testDay, IsRightAnswer = 1 });
                testResults.Insert(new TestResult { Id = Guid.NewGuid(), QuestionId = question.Id, StudentId = student2.Id, TestDt = testDay });
                Console.WriteLine($"SelectByDate(today): {testResults.SelectByDate(testDay).Count}, SelectByGroupId: {testResults.SelectByGroupId(group.Id).Count()}, "
                                  + $"SelectByDateAndGroupAndStudent(Иванов): {testResults.SelectByDateAndGroupAndStudent(testDay, group, student1).Count}, "
                                  + $"StudentsCount(today): {testResults.StudentsCount(testDay)}, ExistsByGroupId: {testResults.ExistsByGroupId(group.Id)}");

                Console.WriteLine("== Group DeleteSafe");
                groups.DeleteSafe(group);
                Console.WriteLine($"After DeleteSafe: groups {groups.SelectAllFromUserDatabase().Count()}, students {students.GetStudents().Count()}, "
                                  + $"links {links.SelectAllFromUserDatabase().Count()}, test results {testResults.SelectAllFromUserDatabase().Count()}");

                OfficialContent.Run(unitOfWork, contentFolder);

                Console.WriteLine("== School");
                var info = school.GetSchoolInfo();
                var again = school.GetSchoolInfo();
                Console.WriteLine($"GetSchoolInfo twice -> same id: {info.Id == again.Id}, rows: {school.SelectAllFromUserDatabase().Count()}, IsLicenseExpired (no licence date): {info.IsLicenseExpired()}");
                info.LicDtEnd = DateTime.Today.AddDays(-1);
                school.Repository.Update(info);
                Console.WriteLine($"Licence ended yesterday -> IsLicenseExpired: {school.GetSchoolInfo().IsLicenseExpired()}");

                Console.WriteLine("== DbVersionService");
                versions.Repository.Insert(new DbVersion { Version = 1, ContentVersion = "20240301", UpdateTime = DateTime.Now.AddDays(-1) });
                Console.WriteLine($"Stored: version {versions.DatabaseVersion}, content {versions.ContentVersion}");
                Console.WriteLine("UpdateDatabase (supported 2):");
                versions.UpdateDatabase();
                Console.WriteLine($"  now version {versions.DatabaseVersion}");
                Console.WriteLine("UpdateDatabase again, UpdateContent (content up to date):");
                versions.UpdateDatabase();
                versions.UpdateContent();
                Console.WriteLine($"  version {versions.DatabaseVersion}, content {versions.ContentVersion} (no call)");

                Console.WriteLine("== Unit of work");
                Console.WriteLine("StartTransaction, Insert(\"Автошкола\", saveAutomatically: false), CommitTransaction");
                unitOfWork.StartTransaction();
                school.Insert(new School { Id = Guid.NewGuid(), Name = "Автошкола" }, false);
                unitOfWork.CommitTransaction();
                Console.WriteLine("StartTransaction, Insert(\"Несохранённая\", saveAutomatically: false), RollbackTransaction");
                unitOfWork.StartTransaction();
                school.Insert(new School { Id = Guid.NewGuid(), Name = "Несохранённая" }, false);
                unitOfWork.RollbackTransaction();
                Console.WriteLine("StartTransaction, Insert(\"Сохранённая\", saveAutomatically: true), RollbackTransaction");
                unitOfWork.StartTransaction();
                school.Insert(new School { Id = Guid.NewGuid(), Name = "Сохранённая" });
                unitOfWork.RollbackTransaction();
            }

            using (var unitOfWork = unitOfWorkFactory.Create())
            {
                var names = new SchoolRepository(unitOfWork).SelectAllFromUserDatabase().Select(s => s.Name).ToList();
                Console.WriteLine($"A new unit of work sees schools: {string.Join(", ", names.Select(n => n ?? "(the one of GetSchoolInfo)"))}");
            }

            return 0;
        }
    }
}
