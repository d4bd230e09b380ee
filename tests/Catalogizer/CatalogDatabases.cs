using System;
using System.IO;
using System.Linq;
using Forward.NetExam.Infrastructure;
using Forward.NetExam.Infrastructure.DatabasePathService.Implementations;
using Forward.Utilities.Catalogizer.Data;
using Forward.Utilities.Catalogizer.Data.Catalog;
using Forward.Utilities.Catalogizer.LiteDB.SelfPropelled.Repository;
using Forward.Utilities.Catalogizer.SelfPropelled.Catalogizer.MultiDatabaseReadOnlyCatalogizer;
using Forward.Utilities.Catalogizer.SelfPropelled.Services.ImageLoaderService;
using LiteDB;

namespace Tests.Catalogizer
{
    /// <summary>
    /// Небольшие базы каталога во временной папке: D (раздел Cars: два билета, тема, картинка),
    /// общая (общий раздел Rules и копия билета 1 раздела Cars); база C (Railway) в списке есть, но файла у неё нет.
    /// </summary>
    public sealed class CatalogDatabases : IDisposable
    {
        public static readonly Guid Cars = Guid.NewGuid(), Rules = Guid.NewGuid();
        public static readonly Guid Ticket1 = Guid.NewGuid(), Ticket2 = Guid.NewGuid(), Theme1 = Guid.NewGuid(), RulesTicket = Guid.NewGuid();
        public static readonly Guid Q1 = Guid.NewGuid(), Q2 = Guid.NewGuid(), Q3 = Guid.NewGuid(), Image1 = Guid.NewGuid();

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "catalog-" + Guid.NewGuid().ToString("N"));
        public readonly ISelfPropelledMultiDatabaseReadOnlyCatalogizer Catalogizer;
        public readonly IImageLoaderService ImageLoader;

        public CatalogDatabases()
        {
            Directory.CreateDirectory(Folder);
            Write("D_SelfPropelled.db", Cars,
                new[] { Leaf(Ticket2, Cars, ECatalogLeafGroupKind.Ticket, "Билет 2", 2, Q3), Leaf(Ticket1, Cars, ECatalogLeafGroupKind.Ticket, "Билет 1", 1, Q2, Q1), Leaf(Theme1, Cars, ECatalogLeafGroupKind.Theme, "Знаки", 1, Q1) },
                new[] { Question(Q1, "Что значит знак?", Image1), Question(Q2, "Кто едет первым?", null), Question(Q3, "Можно ли обгонять?", null) },
                new[] { ImageInfo(Image1, Cars, EImageSize.Size50, 1, 2), ImageInfo(Image1, Cars, EImageSize.Size100, 1, 2, 3, 4) });
            Write("Shared_SelfPropelled.db", Rules,
                new[] { Leaf(RulesTicket, Rules, ECatalogLeafGroupKind.Ticket, "Общий билет", 1, Q1), Leaf(Ticket1, Cars, ECatalogLeafGroupKind.Ticket, "Билет 1 (копия)", 1, Q1) },
                new[] { Question(Q1, "Общий вопрос", null) },
                new CatalogImageInfo[0]);

            // Редакция "Трактор": базы C (Railway), D (Drivers) и общая
            var paths = new TractorDatabasePathService(Folder);
            var imageInfos = new LiteDbCatalogRepositoryProxy<CatalogImageInfo>(paths);
            Catalogizer = new SelfPropelledReadOnlyCatalogizer(new LiteDbCatalogRepositoryProxy<CatalogGroup>(paths), new LiteDbCatalogRepositoryProxy<CatalogLeafGroup>(paths),
                new LiteDbCatalogRepositoryProxy<CatalogQuestion>(paths), imageInfos);
            ImageLoader = new ImageLoaderService(imageInfos);
        }

        public void Dispose() => Directory.Delete(Folder, true);

        private void Write(string file, Guid section, CatalogLeafGroup[] leafGroups, CatalogQuestion[] questions, CatalogImageInfo[] images)
        {
            using (var database = new LiteDatabase(Path.Combine(Folder, file)))
            {
                database.GetCollection<CatalogGroup>().Insert(new CatalogGroup { Id = Guid.NewGuid(), StableId = section });
                database.GetCollection<CatalogLeafGroup>().InsertBulk(leafGroups);
                database.GetCollection<CatalogQuestion>().InsertBulk(questions);
                database.GetCollection<CatalogImageInfo>().InsertBulk(images);
            }
        }

        private static CatalogLeafGroup Leaf(Guid id, Guid section, ECatalogLeafGroupKind kind, string name, int ordinal, params Guid[] questions) =>
            new CatalogLeafGroup { Id = id, GroupId = section, Kind = kind, Name = name, Ordinal = ordinal, QuestionIds = questions.ToList() };

        private static CatalogQuestion Question(Guid stableId, string text, Guid? image) => new CatalogQuestion
        {
            Id = Guid.NewGuid(), StableId = stableId, Text = text, Comment = "Пояснение", ImageInfoId = image,
            Answers = { new Answer { Text = "Да", IsCorrect = true }, new Answer { Text = "Нет" } }
        };

        private static CatalogImageInfo ImageInfo(Guid image, Guid section, EImageSize size, params byte[] data) =>
            new CatalogImageInfo { Id = Guid.NewGuid(), ImageId = image, GroupId = section, Size = size, Data = data };
    }
}
