namespace DBImporter
{
    /// <summary>
    /// Тот, кто показывает пользователю текущее состояние копирования
    /// </summary>
    public interface IStatusVIewer
    {
        string CurrentStatus { get; set; }
    }
}
