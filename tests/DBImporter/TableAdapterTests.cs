extern alias importer;
using System;
using System.Linq;
using importer::RalviDor.DB.DatabaseDataSetTableAdapters;
using Xunit;

namespace Tests.DBImporter
{
    public class TableAdapterTests
    {
        [Fact]
        public void InsertedRowIsReadBackWithItsNullColumnsAndDeleted()
        {
            var file = SdfFile.Create("DatabaseNetExam");
            using (var connection = SdfFile.Open(file))
            {
                var questions = new QuestionsTableAdapter { Connection = connection };
                var id = Guid.NewGuid();
                var ticketId = Guid.NewGuid();
                questions.Insert(id, "Вопрос", false, null, null, null, ticketId, null, null, true);

                var row = questions.GetData().Single();
                Assert.Equal(id, row.id);
                Assert.Equal(ticketId, row.ticket_id);
                Assert.False(row.Isticket_idNull());
                Assert.True(row.IscommentsNull());
                Assert.Null(row.comments);
                Assert.True(row.IsOriginalNumNull());
                Assert.True((bool)SdfFile.Scalar(file, "SELECT isArchive FROM Questions"));

                Assert.Equal(1, questions.Delete(id));
                Assert.Empty(questions.GetData());
            }
        }
    }
}
