using Forward.Toolkit.Collections;

namespace Forward.NetExam.Infrastructure.Entities.Collections
{
    /// <summary>
    /// Коллекция предметов
    /// </summary>
    public class SubjectList : AsyncObservableCollection<QuestionCategory>
    {

    }

}
