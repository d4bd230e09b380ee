namespace NetExamClient.NetExamSrvClient
{
    /// <summary>
    /// Занятие станции: билет или глава теории
    /// </summary>
    public interface ILessonItemContract
    {
    }
}
