using System;

namespace Forward.Utilities.Catalogizer.Data.Catalog
{
    /// <summary>
    /// Запись картинки раздела одного размера в базе каталога.
    /// </summary>
    public class CatalogImageInfo
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Идентификатор картинки, общий для всех её размеров.
        /// </summary>
        public Guid ImageId { get; set; }

        /// <summary>
        /// Стабильный идентификатор раздела.
        /// </summary>
        public Guid GroupId { get; set; }

        public EImageSize Size { get; set; }

        public byte[] Data { get; set; }
    }
}
