namespace NetExamClient.NetExamSrvClient
{
    /// <summary>
    /// Состояние станции
    /// </summary>
    public enum ClientTestiongStatus
    {
        None,
        Learning,
        Testing,
        Finished
    }
}
