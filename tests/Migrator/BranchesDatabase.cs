using System;
using System.Data.SQLite;
using System.Linq;
using System.Xml.Linq;
using RalviDor.DB;

namespace Tests.Migrator
{
    /// <summary>
    /// Файл .sdf "филиалов" (модель databaseEntities): все таблицы, по нескольку строк
    /// </summary>
    internal static class BranchesDatabase
    {
        public static readonly Guid QuestionCategory = Guid.NewGuid(), Image = Guid.NewGuid(), TicketCategory = Guid.NewGuid(),
            Ticket = Guid.NewGuid(), InstructorTicket = Guid.NewGuid(), Question = Guid.NewGuid(), InstructorQuestion = Guid.NewGuid(),
            Answer = Guid.NewGuid(), School = Guid.NewGuid(), Instructor = Guid.NewGuid(), Group = Guid.NewGuid(), Student = Guid.NewGuid(),
            Link = Guid.NewGuid(), Exam = Guid.NewGuid(), ExamQuestion = Guid.NewGuid(), ExamQuestionByName = Guid.NewGuid(),
            ExamStudent = Guid.NewGuid(), ExamStudentWithoutQuestion = Guid.NewGuid(), TestResult = Guid.NewGuid(), ShadowAnswer = Guid.NewGuid();

        public static readonly DateTime Date = new DateTime(2020, 5, 17, 10, 30, 0);

        public static void Create(string file)
        {
            using (var connection = new SQLiteConnection("Data Source=" + file + ";Password=" + MigratorRun.Password))
            {
                connection.Open();

                // таблицы - по хранилищу модели
                var ssdl = XDocument.Load(typeof(databaseEntities).Assembly.GetManifestResourceStream("DB.DatabaseModel.ssdl")).Root;
                foreach (var type in ssdl.Elements(ssdl.Name.Namespace + "EntityType"))
                {
                    var columns = type.Elements(ssdl.Name.Namespace + "Property").Select(p =>
                        $"[{p.Attribute("Name").Value}] {p.Attribute("Type").Value}{(p.Attribute("Nullable")?.Value == "false" ? " NOT NULL" : "")}");
                    Execute(connection, $"CREATE TABLE [{type.Attribute("Name").Value}] ({string.Join(", ", columns)}, PRIMARY KEY ([id]))");
                }

                Insert(connection, "QuestionCategories", ("id", QuestionCategory), ("name", "ПДД"), ("ordinal", 3));
                Insert(connection, "Images", ("id", Image), ("bigImage", new byte[] { 1, 2 }), ("smallImage", new byte[] { 3 }), ("name", "знак"),
                    ("categoryId", QuestionCategory), ("IsUserOwner", true));
                Insert(connection, "TicketCategories", ("id", TicketCategory), ("name", "AB"), ("ordinalNum", 1));
                Insert(connection, "Tickets", ("id", Ticket), ("name", "Билет 1"), ("categoryId", TicketCategory), ("isReadOnly", true), ("TestKind", 2), ("isArchive", false));
                Insert(connection, "Tickets", ("id", InstructorTicket), ("name", "Билет инструктора"), ("categoryId", TicketCategory), ("isReadOnly", false),
                    ("instructors_id", Instructor), ("isArchive", true));
                Insert(connection, "Questions", ("id", Question), ("text", "Вопрос 1"), ("isReadOnly", true), ("categoryId", QuestionCategory), ("imageId", Image),
                    ("comments", "к вопросу"), ("ticket_id", Ticket), ("OriginalNum", 1), ("isArchive", false));
                Insert(connection, "Questions", ("id", InstructorQuestion), ("text", "Вопрос 2"), ("isReadOnly", false), ("ticket_id", InstructorTicket), ("isArchive", false));
                Insert(connection, "Answers", ("id", Answer), ("questionId", Question), ("ordinalNumber", 1), ("text", "Ответ"), ("isCorrect", true));
                Insert(connection, "School", ("id", School), ("name", "Автошкола"), ("inn", "7700000000"), ("lic", "Л-1"), ("lic_dt_begin", Date), ("lic_dt_end", Date.AddYears(5)));
                Insert(connection, "Instructors", ("id", Instructor), ("nick", "ivanov"), ("last_name", "Иванов"), ("first_name", "Иван"), ("password", "p"),
                    ("savepasw", 1), ("UserType", 2), ("JobTitle", "инструктор"), ("WorkPlace", "класс"));
                Insert(connection, "Groups", ("id", Group), ("name", "Группа 1"), ("created", Date), ("fromDate", Date), ("IsArchive", false), ("TicketCategories_id", TicketCategory));
                Insert(connection, "Students", ("id", Student), ("groupId", Group), ("name", "Петров"), ("birthday", Date.AddYears(-20)), ("category_type", 1),
                    ("code", 7), ("IsArchive", false), ("jobPlace", "завод"));
                Insert(connection, "InstructorsToGroupsLinks", ("id", Link), ("Groups_id", Group), ("Instructors_id", Instructor));
                Insert(connection, "Exam", ("id", Exam), ("dt", Date), ("metodik", 1), ("errorCount", 2), ("timeLimit", 20), ("isRandomAnswersTicket", true), ("instructor_id", Instructor));
                Insert(connection, "ExamQuestions", ("id", ExamQuestion), ("Text", "Вопрос 1"), ("IsReadOnly", true), ("CreationTime", Date), ("OriginalQuestionId", Question),
                    ("TicketName", "Билет 1"), ("Ticket_id", Ticket));
                Insert(connection, "ExamQuestions", ("id", ExamQuestionByName), ("Text", "Вопрос 2"), ("IsReadOnly", false), ("CreationTime", Date),
                    ("OriginalQuestionId", InstructorQuestion), ("TicketName", "Билет инструктора"));
                Insert(connection, "ExamStudents", ("id", ExamStudent), ("testing_num", 1), ("isBonus", false), ("isCorrect", true), ("answerNumber", "1"),
                    ("exam_id", Exam), ("student_id", Student), ("question_id", Question), ("ExamQuestionId", ExamQuestion));
                Insert(connection, "ExamStudents", ("id", ExamStudentWithoutQuestion), ("testing_num", 1), ("isBonus", true), ("isCorrect", false), ("answerNumber", "2"),
                    ("exam_id", Exam), ("student_id", Student), ("ExamQuestionId", ExamQuestionByName));
                Insert(connection, "TestResults", ("id", TestResult), ("Ticket_id", Ticket), ("Question_Id", Question), ("Student_id", Student), ("AnwserNumber", 1),
                    ("isRightAnswer", 1), ("test_dt", Date), ("AnswerTime", 15));
                Insert(connection, "ShadowAnswers", ("id", ShadowAnswer), ("ordinalNumber", 1), ("text", "Ответ"), ("isCorrect", true), ("ExamQuestionId", ExamQuestion));
            }
        }

        private static void Insert(SQLiteConnection connection, string table, params (string Column, object Value)[] values)
        {
            using (var command = new SQLiteCommand($"INSERT INTO [{table}] ({string.Join(", ", values.Select(v => $"[{v.Column}]"))}) " +
                                                   $"VALUES ({string.Join(", ", values.Select((v, i) => "@p" + i))})", connection))
            {
                for (var i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i].Value);

                command.ExecuteNonQuery();
            }
        }

        private static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }
    }
}
