using System.Collections;
using System.Data.Objects;
using System.IO;
using System.Linq;
using RalviDor.DB;
using Xunit;

namespace Tests.Migrator
{
    public class BranchesModelTests
    {
        [Fact]
        public void EverySetOfBranchesModelIsQueriedThroughSqlServerCeProvider()
        {
            var file = Path.Combine(MigratorRun.NewTempFolder(), "branches.sdf");
            BranchesDatabase.Create(file);

            using (var context = new databaseEntities("metadata=res://*/DB.DatabaseModel.csdl|res://*/DB.DatabaseModel.ssdl|res://*/DB.DatabaseModel.msl;" +
                                                      "provider=System.Data.SqlServerCe.4.0;provider connection string=\"Data Source=" + file + ";Password=" + MigratorRun.Password + "\""))
            {
                var sets = typeof(databaseEntities).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(ObjectSet<>)).ToList();
                Assert.Equal(16, sets.Count);
                foreach (var set in sets)
                    Assert.NotEmpty((IEnumerable)set.GetValue(context));

                var examStudent = context.ExamStudents.Single(s => s.id == BranchesDatabase.ExamStudentWithoutQuestion);
                Assert.Null(examStudent.Questions);
                Assert.Equal(BranchesDatabase.InstructorQuestion, examStudent.ExamQuestion.OriginalQuestionId);
                Assert.Equal(BranchesDatabase.Instructor, context.Exam.Single().Instructors.id);
                Assert.Equal("AB", context.Groups.Single().TicketCategories.name);
                Assert.Equal(BranchesDatabase.ExamStudent, context.Questions.Single(q => q.id == BranchesDatabase.Question).ExamStudents.Single().id);
            }
        }
    }
}
