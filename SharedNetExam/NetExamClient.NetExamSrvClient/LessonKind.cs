namespace NetExamClient.NetExamSrvClient
{
    /// <summary>
    /// Вид занятия станции
    /// </summary>
    public enum LessonKind
    {
        Ticket,
        Theory
    }
}
