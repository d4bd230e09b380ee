using System;
using System.Collections.Generic;

namespace Forward.NetExam.Infrastructure.Entities
{
    /// <summary>
    /// Предмет
    /// </summary>
    public class QuestionCategory : Common.IEntity
    {
        /// <summary>
        /// Свойство, представляющее первичный ключ сущности.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Имя категории
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Порядковый номер, для сортировки, нумерация с ноля
        /// </summary>
        public int Ordinal { get; set; }

        /// <summary>
        /// Индификатор вида тестирования
        /// </summary>
        public Guid TestTypeId { get; set; }


        /// <summary>
        /// Images and Questions are virtual so that Entity Framework can override them when loading
        /// related rows.
        /// </summary>
        public virtual ICollection<Image> Images { get; set; }

        public virtual ICollection<Question> Questions { get; set; }


        /// <summary>
        /// Both lists start empty, so a new category can be iterated without null checks.
        /// </summary>
        public QuestionCategory()
        {
            this.Images = new List<Image>();
            this.Questions = new List<Question>();
        }
    }
}
