namespace Forward.Toolkit.Patterns
{
    /// <summary>
    /// Фабрика объектов
    /// </summary>
    public interface IFactory<out T>
    {
        T Create();
    }
}
