/*
 * Observable collection of TicketCategory items that adds nothing to its AsyncObservableCollection
 * base.
 */
using Forward.Toolkit.Collections;

namespace Forward.NetExam.Infrastructure.Entities.Collections
{
    public class TicketCategoriesList : AsyncObservableCollection<TicketCategory>
    {
    }
}
