using Forward.Toolkit.Collections;

namespace Forward.NetExam.Infrastructure.Entities.Collections
{
    /// <summary>
    /// Коллекция вопросов
    /// </summary>
    public class QuestionsList : AsyncObservableCollection<Question>
    {

    }

}
