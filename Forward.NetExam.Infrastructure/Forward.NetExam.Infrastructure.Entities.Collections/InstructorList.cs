using Forward.Toolkit.Collections;

namespace Forward.NetExam.Infrastructure.Entities.Collections
{

    /// <summary>
    /// Коллекция инструкторов
    /// </summary>
    public class InstructorList : AsyncObservableCollection<Instructor>
    {

    }

}
