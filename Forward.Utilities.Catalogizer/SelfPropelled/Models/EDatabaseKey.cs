namespace Forward.Utilities.Catalogizer.SelfPropelled.Models
{
    /// <summary>
    /// База каталога: категория машин или общая база.
    /// </summary>
    public enum EDatabaseKey
    {
        TowerCrane,
        Railway,
        Drivers,
        Electrical,
        Pile,
        Shared
    }
}
