namespace SharedNetExam.WCF
{
    /// <summary>
    /// Обратный канал к станции: сервер держит его, чтобы видеть, жива ли станция
    /// </summary>
    public interface ICallbackContract
    {
    }
}
