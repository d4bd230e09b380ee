using Forward.Toolkit.Collections;

namespace Forward.NetExam.Infrastructure.Entities.Collections
{
    /// <summary>
    /// Коллекция студентов
    /// </summary>
    public class StudentsList : AsyncObservableCollection<Student>
    {
    }
}
