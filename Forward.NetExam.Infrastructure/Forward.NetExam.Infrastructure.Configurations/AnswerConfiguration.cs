/*
 * Maps the Answer entity to the Answers table, with four required columns, text capped at 1024
 * characters, and a required link to its question.
 */
namespace Forward.NetExam.Infrastructure.Configurations
{
    using Entities;
    using EF.Common;

    internal class AnswerConfiguration : EntityTableConfirugation<Answer>
    {
        public AnswerConfiguration(string schema = "") : base("Answers")
        {
            this.HasKey(x => x.Id);

            this.RegisterColumn(x => x.QuestionId, "questionId").IsRequired();
            this.RegisterColumn(x => x.OrdinalNumber, "ordinalNumber").IsRequired();
            this.RegisterColumn(x => x.Text, "text").IsRequired().HasMaxLength(1024);
            this.RegisterColumn(x => x.IsCorrect, "isCorrect").IsRequired();

            // primary key
            this.RegisterColumn(x => x.Id, "id").IsRequired();

            // composite entities
            this.HasRequired(a => a.Question)
                .WithMany(b => b.Answers)
                .HasForeignKey(c => c.QuestionId);
        }
    }
}
