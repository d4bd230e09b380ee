using System;
using System.Collections.Generic;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services;

public interface IImagesService
{
	Image GetByName(String name);

	IEnumerable<Guid> GetUserImagesGuidsByQuestionCategories(IEnumerable<Guid> categoryIds);

	IEnumerable<Guid> GetStandardImagesGuidsByQuestionCategories(IEnumerable<Guid> categoryIds);

	Image GetUserImageOrDefault(Guid? imageId);
	
	/// <summary>
	/// Возвращает превью изображений из базы данных со стандартными вопросами
	/// </summary>
	IDictionary<Guid, Byte[]> GetOfficialSmallImages(IEnumerable<(Guid TestTypeId, Guid ImageId)> imageIdPairs);
	
	/// <summary>
	/// Возвращает превью изображений из базы данных пользователя
	/// </summary>
	IDictionary<Guid, Byte[]> GetSmallImagesFromUserDb(IEnumerable<Guid> imgGuidList);

	Image GetOfficialImageByTestTypeId(Guid testTypeId, Guid? imageId);

	/// <summary>
	/// Удаляет файлы картинки с диска
	/// </summary>
	void Delete(Image image);

	/// <summary>
	/// Вставляет соответствующее изображение в базу.
	/// </summary>
	Image Insert(Image image, Guid categoryId);
}
