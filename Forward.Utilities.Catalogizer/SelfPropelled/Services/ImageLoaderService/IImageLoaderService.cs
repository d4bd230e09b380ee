using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Forward.Utilities.Catalogizer.Data;

namespace Forward.Utilities.Catalogizer.SelfPropelled.Services.ImageLoaderService
{
    /// <summary>
    /// Загрузка картинок раздела из баз каталога.
    /// </summary>
    public interface IImageLoaderService
    {
        /// <summary>
        /// Картинка раздела нужного размера или null, если её нет (или не задан её идентификатор).
        /// </summary>
        Task<Image> LoadImageAsync(Guid sectionId, Guid? imageId, EImageSize size);

        /// <summary>
        /// По картинке на каждый запрошенный идентификатор; у ненайденных Data равно null.
        /// </summary>
        Task<IReadOnlyList<Image>> LoadImageListAsync(Guid sectionId, IEnumerable<Guid> imageIdList, EImageSize size);
    }
}
