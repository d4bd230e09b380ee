using System;

namespace Forward.Utilities.Catalogizer.Data
{
    /// <summary>
    /// Билет раздела.
    /// </summary>
    public class Ticket
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
