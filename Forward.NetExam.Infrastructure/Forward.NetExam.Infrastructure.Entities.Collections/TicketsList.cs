using Forward.Toolkit.Collections;

namespace Forward.NetExam.Infrastructure.Entities.Collections
{
    /// <summary>
    /// Коллекция билетов
    /// </summary>
    public class TicketsList : AsyncObservableCollection<Ticket>
    {
    }
}
