namespace Forward.Utilities.Catalogizer.Data.Catalog
{
    /// <summary>
    /// Вид конечной группы раздела.
    /// </summary>
    public enum ECatalogLeafGroupKind
    {
        Ticket,
        Theme
    }
}
