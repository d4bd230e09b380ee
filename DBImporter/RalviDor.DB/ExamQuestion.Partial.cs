namespace RalviDor.DB
{
    /// <summary>
    /// Ссылка на вопрос вообще
    /// </summary>
    public partial class ExamQuestion
    {
    }
}
