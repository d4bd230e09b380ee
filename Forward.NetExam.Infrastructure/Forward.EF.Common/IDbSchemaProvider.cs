/*
 * Exposes a table name and maps entity fields to columns.
 */
namespace Forward.EF.Common
{
    public interface IDbSchemaProvider
    {
        string GetDbColumnName(string fieldName);
        string TableName
        {
            get;
        }
    }
}
