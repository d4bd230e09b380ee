/*
 * Maps the ExamQuestion entity to the ExamQuestion table, setting which columns are required and
 * the length limits on the text columns; no relationships are configured here.
 */
using Forward.EF.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Shared.Configurations
{
    internal class ExamQuestionConfiguration :
        EntityTableConfirugation<ExamQuestion>, IDbSchemaProvider
    {
        public ExamQuestionConfiguration(string schema = "")
            : base("ExamQuestion")
        {
            this.HasKey(x => x.Id);
            
            this.RegisterColumn(x => x.Id, "id")
                .IsRequired();

            // Question text is required and capped at 1024 characters, while Comments below allows
            // up to 4000.
            this.RegisterColumn(x => x.Text, "Text")
                .IsRequired()
                .HasMaxLength(1024);

            this.RegisterColumn(x => x.IsReadOnly, "IsReadOnly")
                .IsRequired();

            this.RegisterColumn(x => x.CategoryId, "CategoryId")
                .IsOptional();

            this.RegisterColumn(x => x.ImageId, "ImageId")
                .IsOptional();

            this.RegisterColumn(x => x.Comments, "Comments")
                .IsOptional()
                .HasMaxLength(4000);

            // TicketId is stored in the column Ticket_id, so a query or script that names the
            // column must use that spelling.
            this.RegisterColumn(x => x.TicketId, "Ticket_id")
                .IsOptional();

            this.RegisterColumn(x => x.OriginalNum, "OriginalNum")
                .IsOptional();

            this.RegisterColumn(x => x.CreationTime, "CreationTime")
                .IsRequired();
        }
    }
}
