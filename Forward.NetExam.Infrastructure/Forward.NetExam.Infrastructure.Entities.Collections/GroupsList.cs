using Forward.Toolkit.Collections;

namespace Forward.NetExam.Infrastructure.Entities.Collections
{
    /// <summary>
    /// Коллекция групп
    /// </summary>
    public class GroupsList : AsyncObservableCollection<Group>
    {

    }

}
