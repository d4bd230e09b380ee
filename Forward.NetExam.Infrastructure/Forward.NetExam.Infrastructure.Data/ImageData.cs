using System;

using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Services;

using NetExamClient.NetExamSrvClient;

namespace Forward.NetExam.Infrastructure.Data
{
    /// <summary>
    /// Параметры изображения для чтения и записи.
    /// </summary>
    public abstract class ImageData
    {
        /// <summary>
        /// Идентификатор изображения.
        /// </summary>
        public Guid Id { get; protected set; }


        /// <summary>
        /// Загружает изображение.
        /// </summary>
        /// <param name="imagesService">Интерфейс сервиса для работы с изображениями.</param>
        /// <returns>Объект изображения.</returns>
        public abstract Image LoadImage(IImagesService imagesService);


        /// <summary>
        /// Создает копию изображения в указанном источнике данных. Если копия уже существует, то ничего не делает.
        /// </summary>
        /// <param name="imagesService">Интерфейс сервиса для работы с изображениями.</param>
        public virtual void EnsureInUserDb(IImagesService imagesService)
        {
            // По умолчанию ничего не делает
        }


        /// <summary>
        /// Создает параметры изображения или выбрасывает <see cref="ArgumentException"/>,
        /// если параметры неподходящие.
        /// </summary>
        /// <param name="imageId">Идентификатор изображения.</param>
        /// <param name="contentCategory">Категория контента.</param>
        /// <param name="testTypeId">Идентификатор типа теста.</param>
        /// <returns>Параметры картинки.</returns>
        public static ImageData CreateOrThrow(Guid imageId, ContentCategories contentCategory, Guid? testTypeId = null)
        {
            // Only Official maps to an official image. Every other category, including any value
            // added to ContentCategories later, falls through to a user image.
            switch (contentCategory)
            {
                case ContentCategories.Official:
                    // An official image is looked up by test type as well as by id, so without
                    // testTypeId it could never be loaded; fail here with ArgumentException
                    // instead.
                    if (testTypeId != null)
                        return new OfficialImageData(imageId, testTypeId.Value);
                    else
                        throw new ArgumentException("Попытка создать картинку по официальному контенту без id раздела");

                default:
                    // testTypeId is ignored here because user images are found by id alone.
                    return new UserImageData(imageId);
            }
        }
    }
}
