/*
 * Holds one answer option of a question: its text, correctness flag and position, tied to the
 * parent question by QuestionId.
 */
using System;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Entities {
    public class Answer : IEntity, IEntity<Guid> {
        public Guid QuestionId { get; set; }
        public int OrdinalNumber { get; set; }
        public string Text { get; set; }
        public bool IsCorrect { get; set; }

        public virtual Question Question { get; set; }

        public Guid Id { get; set; }
    }
}
