using System;

using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Services;

namespace Forward.NetExam.Infrastructure.Data
{

    /// <summary>
    /// Параметры официальной картинки для чтения и записи.
    /// </summary>
    public sealed class OfficialImageData : ImageData
    {
        /// <summary>
        /// Инициализирует свойства.
        /// </summary>
        /// <param name="imageId">Идентификатор изображения.</param>
        /// <param name="testTypeId">Идентификатор категории.</param>
        public OfficialImageData(Guid imageId, Guid testTypeId)
        {
            this.Id = imageId;
            this.TestTypeId = testTypeId;
        }


        /// <summary>
        /// Идентификатор категории.
        /// </summary>
        public Guid TestTypeId { get; }


        /// <summary>
        /// Загружает изображение.
        /// </summary>
        /// <param name="imagesService">Сервис работы с изображениями.</param>
        /// <returns>Объект изображения.</returns>
        public override Image LoadImage(IImagesService imagesService)
        {
            // The lookup needs both keys, so TestTypeId must be the section the image belongs to,
            // not only any valid test type.
            return imagesService.GetOfficialImageByTestTypeId(TestTypeId, Id);
        }


        /// <summary>
        /// Создает копию изображения в пользовательской БД. Если копия уже существует, то ничего не делает.
        /// </summary>
        /// <param name="imagesService">Сервис работы с изображениями.</param>
        public override void EnsureInUserDb(IImagesService imagesService)
        {
            // The image is read from the official source first so that the copy keeps the image's
            // own CategoryId.
            var image = LoadImage(imagesService);
            // Any check for an existing copy is left to Insert, because this method does not look
            // before inserting.
            imagesService.Insert(image, image.CategoryId);
        }
    }
}
