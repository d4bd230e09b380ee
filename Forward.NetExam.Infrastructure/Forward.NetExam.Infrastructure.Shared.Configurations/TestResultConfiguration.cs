/*
 * Maps TestResult to the TestResults table, recording one student's answer to one question with
 * its answer number, correctness and test time; ticket id and answer time may be null.
 */
namespace Forward.NetExam.Infrastructure.Shared.Configurations
{
    using Entities;
    using EF.Common;

    internal class TestResultConfiguration : EntityTableConfirugation<TestResult>
    {
        public TestResultConfiguration(string schema = "") : base("TestResults")
        {
            this.HasKey(x => x.Id);

            this.RegisterColumn(x => x.Id, "id").IsRequired();
            // Ticket_id is only a nullable column here, with no relationship to a ticket
            // configured.
            this.RegisterColumn(x => x.TicketId, "Ticket_id").IsOptional();
            this.RegisterColumn(x => x.QuestionId, "Question_Id").IsRequired();
            this.RegisterColumn(x => x.StudentId, "Student_id").IsRequired();
            this.RegisterColumn(x => x.AnwserNumber, "AnwserNumber").IsRequired();
            this.RegisterColumn(x => x.IsRightAnswer, "isRightAnswer").IsRequired();
            this.RegisterColumn(x => x.TestDt, "test_dt").IsRequired();
            this.RegisterColumn(x => x.AnswerTime, "AnswerTime").IsOptional();

            // Both links are required, so a result cannot be saved without a question and a
            // student; their TestResults collections form the other side.
            this.HasRequired(a => a.Question)
                .WithMany(b => b.TestResults)
                .HasForeignKey(c => c.QuestionId);

            this.HasRequired(a => a.Student)
                .WithMany(b => b.TestResults)
                .HasForeignKey(c => c.StudentId);
        }
    }
}
