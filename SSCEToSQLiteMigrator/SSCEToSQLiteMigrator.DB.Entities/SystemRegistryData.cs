/*
 * Holds one key and value string pair, with a parameterless constructor that sets nothing.
 */
using Forward.EF.Common;


namespace SSCEToSQLiteMigrator.DB.Entities
{
    public class SystemRegistryData
    {
        public string KEY { get; set; }

        public string VALUE { get; set; }

        public SystemRegistryData ()
        {
        }
    }

}
