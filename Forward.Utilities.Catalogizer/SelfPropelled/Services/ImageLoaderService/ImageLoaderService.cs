using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Forward.Utilities.Catalogizer.Data;
using Forward.Utilities.Catalogizer.Data.Catalog;
using Forward.Utilities.Catalogizer.SelfPropelled.Repository;

namespace Forward.Utilities.Catalogizer.SelfPropelled.Services.ImageLoaderService
{
    /// <summary>
    /// Загрузка картинок раздела через прокси записей картинок; при копиях в нескольких базах берётся первая по списку баз.
    /// </summary>
    public class ImageLoaderService : IImageLoaderService
    {
        private readonly ICatalogRepositoryProxy<CatalogImageInfo> _imageInfoRepository;

        public ImageLoaderService(ICatalogRepositoryProxy<CatalogImageInfo> imageInfoRepository)
        {
            _imageInfoRepository = imageInfoRepository;
        }

        public Task<Image> LoadImageAsync(Guid sectionId, Guid? imageId, EImageSize size)
        {
            if (imageId == null)
                return Task.FromResult<Image>(null);

            var id = imageId.Value;
            return Task.Run(() =>
            {
                var imageInfo = _imageInfoRepository
                    .Find(info => info.GroupId == sectionId && info.ImageId == id && info.Size == size)
                    .Select(pair => pair.Item)
                    .FirstOrDefault();

                return imageInfo == null ? null : new Image { Id = id, Data = imageInfo.Data };
            });
        }

        public Task<IReadOnlyList<Image>> LoadImageListAsync(Guid sectionId, IEnumerable<Guid> imageIdList, EImageSize size)
        {
            var imageIds = imageIdList.Distinct().ToList();
            return Task.Run(() =>
            {
                var imageInfos = _imageInfoRepository
                    .Find(info => info.GroupId == sectionId && info.Size == size && imageIds.Contains(info.ImageId))
                    .Select(pair => pair.Item)
                    .GroupBy(info => info.ImageId)
                    .ToDictionary(sameImages => sameImages.Key, sameImages => sameImages.First());

                return (IReadOnlyList<Image>)imageIds
                    .Select(id => new Image
                    {
                        Id = id,
                        Data = imageInfos.TryGetValue(id, out var imageInfo) ? imageInfo.Data : null
                    })
                    .ToList();
            });
        }
    }
}
