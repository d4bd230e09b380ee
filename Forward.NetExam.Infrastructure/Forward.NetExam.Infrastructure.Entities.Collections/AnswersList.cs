using Forward.Toolkit.Collections;

namespace Forward.NetExam.Infrastructure.Entities.Collections
{
    /// <summary>
    /// Коллекция ответов
    /// </summary>
    public class AnswersList : AsyncObservableCollection<Answer>
    {

    }

}
