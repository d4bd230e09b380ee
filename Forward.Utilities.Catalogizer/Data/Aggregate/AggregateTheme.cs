using System;
using System.Collections.Generic;

namespace Forward.Utilities.Catalogizer.Data.Aggregate
{
    /// <summary>
    /// Тема раздела вместе с её вопросами.
    /// </summary>
    public class AggregateTheme
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public IReadOnlyList<Question> Questions { get; set; }
    }
}
