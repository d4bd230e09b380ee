using System.Collections.Generic;

namespace Forward.Utilities.Catalogizer.Data.Aggregate
{
    /// <summary>
    /// Раздел вместе с его билетами или темами, собранными из всех баз.
    /// </summary>
    public class AggregateSection<TTest> : Section
    {
        public IReadOnlyList<TTest> Tests { get; set; }
    }
}
