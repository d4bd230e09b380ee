using System.Collections.Generic;

namespace Forward.Utilities.Catalogizer.Data.Aggregate
{
    /// <summary>
    /// Билет вместе с его вопросами.
    /// </summary>
    public class AggregateTicket : Ticket
    {
        public IReadOnlyList<Question> Questions { get; set; }
    }
}
