using System;

using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Services;

namespace Forward.NetExam.Infrastructure.Data
{

    /// <summary>
    /// Параметры пользовательской картинки для чтения и записи.
    /// </summary>
    public sealed class UserImageData : ImageData
    {
        /// <summary>
        /// Инициализирует свойства.
        /// </summary>
        /// <param name="id">Идентификатор изображения.</param>
        public UserImageData(Guid id)
        {
            this.Id = id;
        }


        /// <summary>
        /// Загружает изображение.
        /// </summary>
        /// <param name="imagesService">Интерфейс сервиса для работы с изображениями.</param>
        /// <returns>Объект изображения.</returns>
        public override Image LoadImage(IImagesService imagesService)
        {
            // The lookup is by id alone. This class keeps the base EnsureInUserDb, so copying a
            // user image is a no-op.
            return imagesService.GetUserImageOrDefault(Id);
        }
    }
}
