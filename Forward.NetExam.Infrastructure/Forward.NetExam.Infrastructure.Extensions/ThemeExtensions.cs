/*
 * Turns a catalog theme into a QuestionCategory that keeps the theme's Id and name, placed at the
 * caller's index under a test type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Forward.NetExam.Infrastructure.Entities;
using Data = Forward.Utilities.Catalogizer.Data;
using WorkWithAggregate = Forward.Utilities.Catalogizer.Data.Aggregate;

namespace Forward.NetExam.Infrastructure.Extensions {
    public static class ThemeExtensions {
        public static QuestionCategory ToQuestionCategory( this WorkWithAggregate.AggregateTheme theme, Guid testTypeId, int index ) {
            // Questions get OriginalNum from their zero-based place in the theme and no ticket;
            // Images starts as an empty list rather than null.
            return new QuestionCategory {
                Id = theme.Id,
                Name = theme.Name,
                Ordinal = index,
                TestTypeId = testTypeId,
                Questions = theme.Questions.Select( ( q, number ) => q.ToDomainQuestion( number ) ).ToList(),
                Images = new List<Image>()
            };
        }
    }
}
