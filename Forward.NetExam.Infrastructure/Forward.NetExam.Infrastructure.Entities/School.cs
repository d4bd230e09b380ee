using System;
using System.Diagnostics.CodeAnalysis;

namespace Forward.NetExam.Infrastructure.Entities
{
    /// <summary>
    /// Автошкола
    /// </summary>
    public class School : Common.IEntity
    {
        /// <summary>
        /// Свойство, представляющее первичный ключ сущности.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    
        /// <summary>
        /// ИНН
        /// </summary>
        public string Inn { get; set; }
    
        /// <summary>
        /// Лицензия
        /// </summary>
        public string Lic { get; set; }
    
        /// <summary>
        /// Лицензия, дата выдачи
        /// </summary>
        public DateTime? LicDtBegin { get; set; }
    
        /// <summary>
        /// Лицензия, дата окончания
        /// </summary>
        public DateTime? LicDtEnd { get; set; }
    }
}
