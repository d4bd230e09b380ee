/*
 * Reads and writes image records in the user database through a repository, and fetches official
 * images of fixed sizes from a loader service keyed by test type. Name lookups try the stored name
 * first, then retry once with the name given by a mapping service. That mapping service is built
 * in the constructor from the image mappings repository and the unit of work. Both methods that
 * call the loader block on its async tasks and return plain results, so callers stay synchronous.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

using Forward.Utilities.Catalogizer.Data;
using Forward.Utilities.Catalogizer.SelfPropelled.Catalogizer.MultiDatabaseReadOnlyCatalogizer;
using Forward.Utilities.Catalogizer.SelfPropelled.Services.ImageLoaderService;
using ZLinq;
using Image = Forward.NetExam.Infrastructure.Entities.Image;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    public class ImagesService : IImagesService
    {
        private readonly ImageMappingService _mappingService;
        private readonly IRepository<Image> _imageRepository;
        private readonly ISelfPropelledMultiDatabaseReadOnlyCatalogizer _catalogizer;
        private readonly IImageLoaderService _imageLoaderService;
        private readonly IOfficialTicketsService _officialTicketsService;

        public ImagesService(IRepository<Image> repository,
                             IRepository<ImageMapping> imageMappings, 
                             IUnitOfWork unitOfWork,
                             ISelfPropelledMultiDatabaseReadOnlyCatalogizer catalogizer,
                             IImageLoaderService imageLoaderService,
                             IOfficialTicketsService officialTicketsService)
        {
            // The mapping service is created and owned by this instance and shares the unit of
            // work passed to the constructor, rather than being supplied from outside like the
            // other dependencies.
            _mappingService = new ImageMappingService(imageMappings, unitOfWork);
            _imageRepository = repository;
            _catalogizer = catalogizer;
            _imageLoaderService = imageLoaderService;
            _officialTicketsService = officialTicketsService;
        }


        public Guid Insert(Image entity, bool saveAutomatically = true)
        {
            // Writes the key returned by the repository back onto the entity and also returns it,
            // so the caller's object carries the stored Id afterwards.
            return entity.Id = _imageRepository.Insert(entity, saveAutomatically);
        }

        public void Delete(Image image)
        {
            _imageRepository.Delete(image);
        }

        public Image GetByName(string name)
        {
            var result = _imageRepository
                .SelectAllFromUserDatabase().FirstOrDefault(i => i.Name == name);

            if (result == null)
            {
                // Only reached when no image has the given name: the name is replaced by its
                // mapped value and the search runs once more, so a mapped name that also misses
                // still yields null.
                name = _mappingService.GetMapping(name);
                result = _imageRepository
                    .SelectAllFromUserDatabase().FirstOrDefault(i => i.Name == name);
            }
            
            return result;
        }

        public IEnumerable<Guid> GetUserImagesGuidsByQuestionCategories(IEnumerable<Guid> categoryIds)
        {
            // The ownership flag splits the two lists: user-owned images here, standard ones
            // (IsUserOwner false) in the next method; both filter by category and materialize the
            // ids with ToList.
            return _imageRepository
                .SelectAllFromUserDatabase().Where(i => i.IsUserOwner && categoryIds.Contains(i.CategoryId)).Select(i=>i.Id)
                .ToList();
        }

        public IEnumerable<Guid> GetStandardImagesGuidsByQuestionCategories(IEnumerable<Guid> categoryIds)
        {
            return _imageRepository
                .SelectAllFromUserDatabase().Where(i => i.IsUserOwner == false && categoryIds.Contains(i.CategoryId)).Select(i=>i.Id)
                .ToList();
        }

        public Image GetUserImageOrDefault(Guid? imageId)
        {
            return _imageRepository
                .SelectAllFromUserDatabase().FirstOrDefault(i => i.Id == imageId);
        }

        public IDictionary<Guid, byte[]> GetOfficialSmallImages(IEnumerable<(Guid TestTypeId, Guid ImageId)> imageIdPairs)
        {
            var imagesResult = new Dictionary<Guid, byte[]>();
            // Pairs are grouped by test type so the loader gets one call per test type with all of
            // its image ids; for example, three pairs over two test types make two calls.
            foreach (var group in imageIdPairs.AsValueEnumerable().GroupBy(p => p.TestTypeId, p => p.ImageId).ToList())
        {
                var imageList = _imageLoaderService.LoadImageListAsync(group.Key, group.ToList(), EImageSize.Size50).GetAwaiter().GetResult();
                // Images returned without data are skipped, so the result can hold fewer keys than
                // the ids requested; a repeated id only overwrites the same key.
                foreach (var image in imageList.AsValueEnumerable().Where(image => image.Data != null))
                {
                    imagesResult[image.Id] = image.Data;
                }
            }

            return imagesResult;
        }

        public IDictionary<Guid, byte[]> GetSmallImagesFromUserDb(IEnumerable<Guid> imgGuidList)
        {
            // Only Id and SmallImage are projected, keeping the big image out of the result; ids
            // not found in the user database are simply absent from the dictionary.
            var result = _imageRepository
                .SelectAllFromUserDatabase().Where(i => imgGuidList.Contains(i.Id))
                .Select(i => new { i.Id, i.SmallImage });

            return result
                .ToDictionary(k => k.Id, k => k.SmallImage);
        }

        public Image GetOfficialImageByTestTypeId(Guid testTypeId, Guid? imageId)
        {
            if (imageId == null)
                return null;

            // Both sizes are started before waiting so the two loads can run together; size 100
            // fills BigImage and size 50 fills SmallImage.
            var taskBig = _imageLoaderService.LoadImageAsync(testTypeId, imageId, EImageSize.Size100);
            var taskSmall = _imageLoaderService.LoadImageAsync(testTypeId, imageId, EImageSize.Size50);
            Task.WaitAll(taskBig, taskSmall);

            // An image is returned only if both sizes came back; one missing size makes the whole
            // result null rather than a half-filled Image.
            if (taskBig.Result == null || taskSmall.Result == null)
                return null;

            return new Image
            {
                Id = imageId.Value,
                IsUserOwner = false,
                BigImage = taskBig.Result.Data,
                SmallImage = taskSmall.Result.Data
            };
        }

        /// <summary>
        /// Builds a fresh Image from the caller's fields with CategoryId set, so the passed object
        /// is left unchanged and the returned copy is the one handed to the repository.
        /// </summary>
        public Image Insert(Image image, Guid categoryId)
        {
            var newImage = new Image
            {
                Id = image.Id,
                Name = image.Name,
                BigImage = image.BigImage,
                IsUserOwner = image.IsUserOwner,
                SmallImage = image.SmallImage,
                CategoryId = categoryId
            };

            _imageRepository.Insert(newImage);

            return newImage;
        }
    }
}
