using System;
using System.Collections.Generic;

namespace Forward.NetExam.Infrastructure.Entities
{
    /// <summary>
    /// Вопрос
    /// </summary>
    public class Question : Common.IEntity
    {
        /// <summary>
        /// Свойство, представляющее первичный ключ сущности.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Текст вопроса
        /// </summary>
        public string Text { get;set; }
    
        /// <summary>
        /// Признак того, что это официальный контент
        /// </summary>
        public bool IsReadOnly { get; set; }
    
        /// <summary>
        /// Идентификатор предмета
        /// </summary>
        public Guid? CategoryId { get; set; }
    
        /// <summary>
        /// Id картинки
        /// </summary>
        public Guid? ImageId { get; set; }
    
        /// <summary>
        /// Комментарии
        /// </summary>
        public string Comments { get; set; }
    
        /// <summary>
        /// Идентификатор билета
        /// </summary>
        public Guid? TicketId { get; set; }
    
        /// <summary>
        /// Оригинальный номер вопроса
        /// </summary>
        public int? OriginalNum { get; set; }
    
        /// <summary>
        /// Признак архива
        /// </summary>
        public bool IsArchive { get; set; }

        /// <summary>
        /// The navigation properties are virtual so that Entity Framework can override them when
        /// loading related rows.
        /// </summary>
        public virtual ICollection<Answer> Answers { get; set; }
        public virtual ICollection<ExamStudent> ExamStudents { get; set; }
        public virtual ICollection<TestResult> TestResults { get; set; }
        /// <summary>
        /// ImageId, CategoryId and TicketId are nullable, so Image, QuestionCategory and Ticket may
        /// be null when the matching id is unset.
        /// </summary>
        public virtual Image Image { get; set; }
        public virtual QuestionCategory QuestionCategory { get; set; }
        public virtual Ticket Ticket { get; set; }


        /// <summary>
        /// Конструктор
        /// </summary>
        public Question()
        {
            // The collections start empty rather than null, so a new question can be iterated and
            // added to without null checks.
            this.Answers = new List<Answer>();
            this.ExamStudents = new List<ExamStudent>();
            this.TestResults = new List<TestResult>();
        }

    }

}
