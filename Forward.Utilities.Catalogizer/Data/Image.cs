using System;

namespace Forward.Utilities.Catalogizer.Data
{
    /// <summary>
    /// Загруженная картинка одного размера.
    /// </summary>
    public class Image
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Содержимое картинки; null, если картинки такого размера в разделе нет.
        /// </summary>
        public byte[] Data { get; set; }
    }
}
