/*
 * Maps the Exam entity to the Exam table with lower-case or camel-case column names, makes every
 * column required except errorCount, and ties each exam to its instructor.
 */
using Forward.EF.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Shared.Configurations
{
    internal class ExamConfiguration : EntityTableConfirugation<Exam>, IDbSchemaProvider
    {
        public ExamConfiguration(string schema = "")
            : base("Exam")
        {
            // Primary Key
            this.HasKey(x => x.Id);

            this.RegisterColumn(x => x.Id, "id")
                .IsRequired();

            this.RegisterColumn(x => x.InstructorId, "instructor_id")
                .IsRequired();

            this.RegisterColumn(x => x.Dt, "dt")
                .IsRequired();

            this.RegisterColumn(x => x.Metodik, "metodik")
                .IsRequired();

            // This is the only optional column, so an exam may have no error count.
            this.RegisterColumn(x => x.ErrorCount, "errorCount")
                .IsOptional();

            this.RegisterColumn(x => x.TimeLimit, "timeLimit")
                .IsRequired();

            this.RegisterColumn(x => x.IsRandomAnswersTicket, "isRandomAnswersTicket")
                .IsRequired();

            // Every exam must reference an instructor through instructor_id, and an instructor's
            // Exams collection gathers all exams that point at it.
            this.HasRequired(a => a.Instructor)
                .WithMany(b => b.Exams)
                .HasForeignKey(c => c.InstructorId);
        }
        
    }
}
