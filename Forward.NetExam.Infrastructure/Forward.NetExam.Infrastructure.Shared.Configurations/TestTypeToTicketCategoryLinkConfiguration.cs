/*
 * Maps the link between test types and ticket categories to its own table, keyed by a separate id
 * column.
 */
namespace Forward.NetExam.Infrastructure.Shared.Configurations
{
    using System.Data.Entity.ModelConfiguration;
    using Entities;

    internal class TestTypeToTicketCategoryLinkConfiguration : EntityTypeConfiguration<TestTypesToTicketCategoriesLink>
    {
        public TestTypeToTicketCategoryLinkConfiguration(string schema = "")
        {
            this.ToTable("TestTypesToTicketCategoriesLinks");

            this.HasKey(x => x.Id);
            this.Property(x => x.Id).HasColumnName("id").IsRequired();
            // Both ids are plain required columns here, and nothing in this mapping makes the pair
            // unique or ties it to a navigation property.
            this.Property(x => x.TestTypeId).HasColumnName("testType_id").IsRequired();
            this.Property(x => x.TicketCategoryId).HasColumnName("ticketCategory_id").IsRequired();
        }
    }
}
