/*
 * Builds a domain Question from a catalog question, reusing its StableId as the Id so the
 * converted answers point at it.
 */
using System.Linq;
using Forward.NetExam.Infrastructure.Entities;
using Data = Forward.Utilities.Catalogizer.Data;

namespace Forward.NetExam.Infrastructure.Extensions {
    public static class QuestionExtensions {
        public static Question ToDomainQuestion(this Utilities.Catalogizer.Data.Question question, int ordinalNum, Ticket ticket = null) {
            // Answers are numbered from 0 in list order; a null AnswersList gives null Answers,
            // and no ticket gives a null TicketId.
            return new Question {
                Id = question.StableId,
                Ticket = ticket,
                TicketId = ticket?.Id,
                Text = question.Text,
                Comments = question.Comment,
                Answers = question.AnswersList?.Select((answer, i) => answer.ToDomainAnswer(question.StableId, i)).ToList(),
                ImageId = question.ImageInfoId,
                OriginalNum = ordinalNum
            };
        }
    }
}
