namespace Forward.NetExam.Shared
{
    /// <summary>
    /// Редакция продукта: от неё зависят базы официального контента (категории самоходных машин)
    /// </summary>
    public enum ProductEdition
    {
        Excavator,
        AutoCrane,
        Tractor,
        Combine
    }
}
