namespace RalviDor.DB
{
    /// <summary>
    /// Сущность - Экзамен
    /// </summary>
    public partial class Exam
    {
    }
}
