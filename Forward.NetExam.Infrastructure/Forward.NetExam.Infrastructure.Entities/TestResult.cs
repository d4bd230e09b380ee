using System;

namespace Forward.NetExam.Infrastructure.Entities
{
    /// <summary>
    /// Класс Результат теста
    /// </summary>
    public class TestResult : Common.IEntity
    {
        /// <summary>
        /// Свойство, представляющее первичный ключ сущности.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Id билета 
        /// </summary>
        public Guid? TicketId { get; set; }
    
        /// <summary>
        /// Id вопроса 
        /// </summary>
        public Guid QuestionId { get; set; }

        /// <summary>
        /// Id студента
        /// </summary>
        public Guid StudentId { get; set; }

        /// <summary>
        /// Номер ответа, выбранного студентом
        /// </summary>
        public int AnwserNumber { get; set; }

        /// <summary>
        /// Результат: 1 - правильный ответ
        /// </summary>
        public int IsRightAnswer { get; set; }

        /// <summary>
        /// Время прохождения теста
        /// </summary>
        public DateTime TestDt { get; set; }

        /// <summary>
        /// Время ответа -  кол-во секунд 
        /// </summary>
        public int? AnswerTime { get; set; }


        /// <summary>
        /// QuestionId and StudentId are required Guids, so every result refers to a question and a
        /// student.
        /// </summary>
        public virtual Question Question { get; set; }
        public virtual Student Student { get; set; }
        /// <summary>
        /// TicketId is nullable, so Ticket may be null for a result that is not tied to a ticket.
        /// </summary>
        public virtual Ticket Ticket { get; set; }
    }
}
