/*
 * Maps Ticket to the Tickets table: a required name of up to 1024 characters, the required test
 * type id, read-only and archive flags, and an optional test kind.
 */
namespace Forward.NetExam.Infrastructure.Shared.Configurations
{
    using Entities;
    using EF.Common;

    internal class TicketConfiguration : EntityTableConfirugation<Ticket>,
        IDbSchemaProvider
    {
        public TicketConfiguration(string schema = "") : base("Tickets")
        {
            this.HasKey(x => x.Id);
            this.RegisterColumn(x => x.Id, "id").IsRequired();
            this.RegisterColumn(x => x.Name, "name").IsRequired().HasMaxLength(1024);
            this.RegisterColumn(x => x.TestTypeId, "testType_id").IsRequired();
            this.RegisterColumn(x => x.IsReadOnly, "isReadOnly").IsRequired();
            this.RegisterColumn(x => x.TestKind, "TestKind").IsOptional();
            // HasColumnType sets the SQL type of the archive flag to BIT explicitly instead of
            // leaving it to the provider's default mapping.
            this.RegisterColumn(x => x.IsArchive, "isArchive").HasColumnType("BIT").IsRequired();
        }
    }
}
