namespace Forward.Utilities.Catalogizer.Data
{
    /// <summary>
    /// Ответ на вопрос.
    /// </summary>
    public class Answer
    {
        public string Text { get; set; }

        public bool IsCorrect { get; set; }
    }
}
