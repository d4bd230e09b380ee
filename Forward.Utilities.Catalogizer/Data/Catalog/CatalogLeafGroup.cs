using System;
using System.Collections.Generic;

namespace Forward.Utilities.Catalogizer.Data.Catalog
{
    /// <summary>
    /// Запись билета или темы раздела в базе каталога.
    /// </summary>
    public class CatalogLeafGroup
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Стабильный идентификатор раздела.
        /// </summary>
        public Guid GroupId { get; set; }

        public ECatalogLeafGroupKind Kind { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Порядковый номер в разделе.
        /// </summary>
        public int Ordinal { get; set; }

        /// <summary>
        /// Стабильные идентификаторы вопросов (из той же базы) в порядке показа.
        /// </summary>
        public List<Guid> QuestionIds { get; set; } = new List<Guid>();
    }
}
