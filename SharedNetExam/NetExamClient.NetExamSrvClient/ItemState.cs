namespace NetExamClient.NetExamSrvClient
{
    /// <summary>
    /// Состояние вопроса или статьи на станции
    /// </summary>
    public enum ItemState
    {
        None,
        Answered,
        ViewNow
    }
}
