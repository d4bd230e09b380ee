namespace RalviDor.DB
{
    /// <summary>
    /// Сущность, представляющая данные об ответе на тестовый вопрос экзаменуемого  (текст и приналежность к оверному числу)
    /// </summary>
    public partial class Answer
    {
    }
}
