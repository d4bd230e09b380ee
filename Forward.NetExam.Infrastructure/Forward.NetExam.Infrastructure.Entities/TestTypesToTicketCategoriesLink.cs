/*
 * Entity pairing one test type with one ticket category through their Guid keys, plus its own
 * primary key Id.
 */
using System;

namespace Forward.NetExam.Infrastructure.Entities
{
    public class TestTypesToTicketCategoriesLink : Common.IEntity
    {
        /// <summary>
        /// Свойство, представляющее первичный ключ сущности.
        /// </summary>
        public Guid Id { get; set; }

        public Guid TestTypeId { get; set; }
    
        public Guid TicketCategoryId { get; set; }
    }
}
