namespace Forward.Utilities.Catalogizer.Data
{
    /// <summary>
    /// Раздел каталога (тип теста); его стабильный идентификатор - идентификатор типа теста.
    /// </summary>
    public class Section : VersioningObjectBase<Section>
    {
    }
}
