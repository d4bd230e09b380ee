/*
 * Maps the DbVersion entity to the DBVERSION table: a database-generated Id, a required version, a
 * content version string and an optional update time.
 */
using System.ComponentModel.DataAnnotations.Schema;

using Forward.EF.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Shared.Configurations
{
    internal class DbVersionConfiguration : EntityTableConfirugation<DbVersion>
    {
        public DbVersionConfiguration(string schemaName = null)
            : base("DBVERSION")
        {
            // Primary Key
            this.HasKey(x => x.Id);
            
            this.RegisterColumn(x => x.Id, "Id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // The Version property is stored under the column name DbVersion.
            this.RegisterColumn(x => x.Version, "DbVersion")
                .IsRequired();

            // Required and limited to 10 characters.
            this.RegisterColumn(x => x.ContentVersion, "ContentVersion")
                .IsRequired()
                .HasMaxLength(10);

            this.RegisterColumn(x => x.UpdateTime, "UpdateTime")
                .IsOptional();

        }
    }
}
