/*
 * Converts a catalog answer into a domain Answer, copying its text and correctness while the
 * caller supplies the parent question id and position; Id is not set here.
 */
using System;
using Forward.NetExam.Infrastructure.Entities;
using Data = Forward.Utilities.Catalogizer.Data;

namespace Forward.NetExam.Infrastructure.Extensions {
    public static class AnswerExtensions {
        public static Answer ToDomainAnswer(this Utilities.Catalogizer.Data.Answer answer, Guid questionId, int ordinalNum) {
            return new Answer {
                Text = answer.Text,
                QuestionId = questionId,
                IsCorrect = answer.IsCorrect,
                OrdinalNumber = ordinalNum
            };
        }
    }
}
