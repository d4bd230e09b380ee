/*
 * Maps TestType to a singular TestType table using EF's own Property and HasColumnName calls
 * instead of RegisterColumn; the name is required and at most 1024 characters.
 */
namespace Forward.NetExam.Infrastructure.Shared.Configurations
{
    using System.Data.Entity.ModelConfiguration;
    using Entities;

    internal class TestTypeConfiguration : EntityTypeConfiguration<TestType>
    {
        public TestTypeConfiguration(string schema = "")
        {
            this.ToTable("TestType");

            this.HasKey(x => x.Id);
            this.Property(x => x.Id).HasColumnName("id").IsRequired();
            this.Property(x => x.Name).HasColumnName("name").IsRequired().HasMaxLength(1024);
        }
    }
}
