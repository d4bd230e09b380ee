/*
 * Maps TicketCategory to the TicketCategories table, with a required name of at most 30 characters
 * and an optional ordinal number.
 */
namespace Forward.NetExam.Infrastructure.Shared.Configurations
{
    using Entities;
    using EF.Common;

    internal class TicketCategoryConfiguration : EntityTableConfirugation<TicketCategory>,
        IDbSchemaProvider
    {
        public TicketCategoryConfiguration(string schema = "") : base("TicketCategories")
        {
            this.HasKey(x => x.Id);
            this.RegisterColumn(x => x.Id, "id").IsRequired();
            this.RegisterColumn(x => x.Name, "name").IsRequired().HasMaxLength(30);
            // IsOptional lets this column hold null, so a category may be saved without a
            // position.
            this.RegisterColumn(x => x.OrdinalNum, "ordinalNum").IsOptional();
        }
    }
}
