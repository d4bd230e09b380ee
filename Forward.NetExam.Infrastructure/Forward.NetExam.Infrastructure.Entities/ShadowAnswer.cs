using System;

namespace Forward.NetExam.Infrastructure.Entities
{
    /// <summary>
    /// Теневой вариант ответа
    /// </summary>
    public class ShadowAnswer : Common.IEntity
    {
        /// <summary>
        /// Свойство, представляющее первичный ключ сущности.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Флаг, определяющий, что ответ верный
        /// </summary>
        public bool IsCorrect { get; set; }

        /// <summary>
        /// Порядковый номер ответа
        /// </summary>
        public int OrdinalNumber { get; set; }

        /// <summary>
        /// Текст ответа
        /// </summary>
        public string Text { get; set; }


        /// <summary>
        /// Id вопроса
        /// </summary>
        public Guid ExamQuestionId { get; set; }

        /// <summary>
        /// Вопрос
        /// </summary>
        public virtual ExamQuestion ExamQuestion { get; set; }


        /// <summary>
        /// Конструктор
        /// </summary>
        public ShadowAnswer()
        {
        }
    }
}
