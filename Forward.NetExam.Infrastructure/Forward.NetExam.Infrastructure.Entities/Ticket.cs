using System;
using System.Collections.Generic;

namespace Forward.NetExam.Infrastructure.Entities
{
    /// <summary>
    /// Билет
    /// </summary>
    public class Ticket : Common.IEntity
    {
        /// <summary>
        /// Свойство, представляющее первичный ключ сущности.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Имя билета
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Вид тестирования
        /// </summary>
        public Guid TestTypeId { get; set; }

        /// <summary>
        /// Признак того, что это официальный контент
        /// </summary>
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Вид теста
        /// </summary>
        public int? TestKind { get; set; }

        /// <summary>
        /// Признак архива
        /// </summary>
        public bool IsArchive { get; set; }

        #region Navigation Properties

        /// <summary>
        /// Коллекция вопросов, относящихся к данному билету
        /// </summary>
        public virtual ICollection<Question> Questions { get; set; }

        #endregion


        /// <summary>
        /// Конструктор
        /// </summary>
        public Ticket()
        {
            // Starts with an empty list so a new ticket can take questions at once. The virtual
            // Questions property lets Entity Framework replace it on load.
            this.Questions = new List<Question>();
        }
    }

}
