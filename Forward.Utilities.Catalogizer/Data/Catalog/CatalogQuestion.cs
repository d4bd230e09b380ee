using System;
using System.Collections.Generic;

namespace Forward.Utilities.Catalogizer.Data.Catalog
{
    /// <summary>
    /// Запись вопроса в базе каталога.
    /// </summary>
    public class CatalogQuestion : VersioningObjectBase<CatalogQuestion>
    {
        public string Text { get; set; }

        public string Comment { get; set; }

        public List<Answer> Answers { get; set; } = new List<Answer>();

        /// <summary>
        /// Идентификатор картинки (CatalogImageInfo.ImageId), если она есть.
        /// </summary>
        public Guid? ImageInfoId { get; set; }
    }
}
