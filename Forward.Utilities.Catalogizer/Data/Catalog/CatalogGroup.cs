namespace Forward.Utilities.Catalogizer.Data.Catalog
{
    /// <summary>
    /// Запись раздела в базе каталога; StableId - идентификатор типа теста.
    /// </summary>
    public class CatalogGroup : VersioningObjectBase<CatalogGroup>
    {
    }
}
