using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using Forward.NetExam.Infrastructure;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Data;
using Forward.NetExam.Infrastructure.DatabasePathService;
using Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Repositories;
using Forward.NetExam.Infrastructure.Services;
using Forward.NetExam.Infrastructure.Services.Impl;
using Forward.NetExam.Shared;
using Forward.Utilities.Catalogizer.Data;
using Forward.Utilities.Catalogizer.Data.Catalog;
using Forward.Utilities.Catalogizer.LiteDB.SelfPropelled.Repository;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;
using Forward.Utilities.Catalogizer.SelfPropelled.Services.ImageLoaderService;
using LiteDB;
using NetExamClient.NetExamSrvClient;
using CatalogAnswer = Forward.Utilities.Catalogizer.Data.Answer;

namespace InfrastructureExample
{
    /// <summary>
    /// Официальный контент: категории и типы тестов из настроек (App.config) в пользовательской базе, небольшие базы
    /// каталога LiteDB во временной папке, каталогизатор и загрузчик картинок над ними, сервисы билетов, вопросов, тем и картинок.
    /// </summary>
    internal static class OfficialContent
    {
        public static void Run(IUnitOfWork unitOfWork, string contentFolder)
        {
            Directory.CreateDirectory(contentFolder);

            Console.WriteLine($"== Official content (edition {CommonConfiguration.ProductEdition}, HasOfficialContent {CommonConfiguration.HasOfficialContent})");
            var registrator = new ExampleRegistrator();
            registrator.RegisterDbPathServices(contentFolder);
            var paths = registrator.Resolve<IDatabasePathCollectionService>();
            Console.WriteLine($"Content databases of the edition: {string.Join(", ", paths.GetDataBasePathList().Values)} in {contentFolder}");

            var testTypes = WriteUserCategories(unitOfWork);
            WriteContentDatabases(paths, testTypes);

            var imageInfos = new LiteDbCatalogRepositoryProxy<CatalogImageInfo>(paths);
            var catalogizer = new SelfPropelledReadOnlyCatalogizer(new LiteDbCatalogRepositoryProxy<CatalogGroup>(paths),
                new LiteDbCatalogRepositoryProxy<CatalogLeafGroup>(paths), new LiteDbCatalogRepositoryProxy<CatalogQuestion>(paths), imageInfos);
            var imageLoader = new ImageLoaderService(imageInfos);

            var official = new OfficialTicketsService(new TicketCategoryRepository(unitOfWork), new TestTypeRepository(unitOfWork),
                new TestTypeToTicketCategoryRepository(unitOfWork), unitOfWork, catalogizer);
            var questions = new QuestionService(new QuestionRepository(unitOfWork), unitOfWork, new Factory<IAnswerService>(() => null),
                new Factory<ITestResultService>(() => null), new Factory<IExamStudentService>(() => null), catalogizer);
            var tickets = new TicketService(new TicketRepository(unitOfWork), new Factory<ITestResultService>(() => null),
                new Factory<IQuestionService>(() => questions), new Factory<IOfficialTicketsService>(() => official),
                new Factory<IExamQuestionsService>(() => null), new TestTypeToTicketCategoryRepository(unitOfWork), catalogizer, imageLoader);
            var subjects = new QuestionCategoryService(new QuestionCategoryRepository(unitOfWork), new Factory<IOfficialTicketsService>(() => official),
                new ImageRepository(unitOfWork), catalogizer);
            var images = new ImagesService(new ImageRepository(unitOfWork), new ImageMappingRepository(unitOfWork), unitOfWork, catalogizer, imageLoader, official);

            foreach (var category in official.GetCategoryList())
                Console.WriteLine($"Category {category.Name}: test types {string.Join(", ", official.GetTestTypesByTicketCategoryId(category.Id).Select(t => t.Name))}");
            foreach (var testType in official.GetTestTypeList())
                Console.WriteLine($"  GetTicketCategoryByTestTypeId({testType.Name}) -> {official.GetTicketCategoryByTestTypeId(testType.Id)?.Name ?? "null (shared section)"}");

            var activeTickets = tickets.GetActiveOfficialTickets().ToList();
            Console.WriteLine("GetActiveOfficialTickets: " + string.Join(", ", activeTickets.Select(t =>
                $"{official.GetTestTypeById(t.TestTypeId).Name} / {t.Name} ({t.Questions.Count} question(s))")));

            var first = activeTickets.First();
            var ticket = tickets.GetOfficialTicketsById(first.TestTypeId, first.Id);
            Console.WriteLine($"GetOfficialTicketsById -> {ticket.Name}, GetOfficialQuestionsByTicketId:");
            foreach (var question in questions.GetOfficialQuestionsByTicketId(ticket.Id, ticket.TestTypeId))
                Console.WriteLine($"  {question.OriginalNum}. {question.Text} [{string.Join(" | ", question.Answers.Select(a => a.IsCorrect ? a.Text + " (+)" : a.Text))}]"
                                  + (question.ImageId != null ? " with an image" : ""));

            Console.WriteLine("GetSubjectList: " + string.Join(", ", subjects.GetSubjectList().Select(s => $"{s.Name} ({s.Questions.Count} question(s))")));

            var withImage = ticket.Questions.First(q => q.ImageId != null);
            var small = images.GetOfficialSmallImages(new[] { (ticket.TestTypeId, withImage.ImageId.Value) });
            var image = ImageData.CreateOrThrow(withImage.ImageId.Value, ContentCategories.Official, ticket.TestTypeId).LoadImage(images);
            Console.WriteLine($"Image of \"{withImage.Text}\": GetOfficialSmallImages {small[image.Id].Length} bytes; "
                              + $"ImageData.CreateOrThrow(Official).LoadImage -> big {image.BigImage.Length} bytes, small {image.SmallImage.Length} bytes");
        }

        /// <summary>
        /// Категории билетов и типы тестов из настроек - в пользовательскую базу (в приложении их переносит мигратор)
        /// </summary>
        private static Dictionary<TestType, List<string>> WriteUserCategories(IUnitOfWork unitOfWork)
        {
            var settings = TicketCategoryListProtected.AvaibleTicketCategories;
            var categories = settings.Keys.Select((name, i) => new TicketCategory { Id = Guid.NewGuid(), Name = name, OrdinalNum = i + 1 }).ToList();
            var testTypes = settings.Values.SelectMany(names => names).Distinct().ToDictionary(
                name => new TestType { Id = Guid.NewGuid(), Name = name },
                name => settings.Where(pair => pair.Value.Contains(name)).Select(pair => pair.Key).ToList());

            new TicketCategoryRepository(unitOfWork).BatchInsert(categories);
            new TestTypeRepository(unitOfWork).BatchInsert(testTypes.Keys);
            new TestTypeToTicketCategoryRepository(unitOfWork).BatchInsert(testTypes.SelectMany(pair => pair.Value,
                (pair, categoryName) => new TestTypesToTicketCategoriesLink
                {
                    Id = Guid.NewGuid(), TestTypeId = pair.Key.Id, TicketCategoryId = categories.Single(c => c.Name == categoryName).Id
                }));
            return testTypes;
        }

        /// <summary>
        /// По разделу на тип теста: раздел одной категории - в базу этой категории (категории настроек по порядку баз редакции),
        /// раздел нескольких категорий - в общую базу. В разделе два билета и тема, у первого вопроса - картинка двух размеров.
        /// </summary>
        private static void WriteContentDatabases(IDatabasePathCollectionService paths, Dictionary<TestType, List<string>> testTypes)
        {
            var categoryDatabases = TicketCategoryListProtected.AvaibleTicketCategories.Keys
                .Zip(paths.GetDataBasePathList().Keys.Where(key => key != EDatabaseKey.Shared), (name, key) => (name, key))
                .ToDictionary(pair => pair.name, pair => pair.key);

            foreach (var pair in testTypes)
            {
                var key = pair.Value.Count > 1 ? EDatabaseKey.Shared : categoryDatabases[pair.Value[0]];
                var section = pair.Key.Id;
                var imageId = Guid.NewGuid();
                var questions = new[]
                {
                    NewQuestion($"{pair.Key.Name}: что означает этот знак?", imageId, "Движение запрещено", "Стоянка запрещена"),
                    NewQuestion($"{pair.Key.Name}: когда проводят ежесменное обслуживание?", null, "Перед началом смены", "Раз в месяц"),
                    NewQuestion($"{pair.Key.Name}: можно ли перевозить людей в кабине сверх мест?", null, "Нельзя", "Можно")
                };

                using (var database = new LiteDatabase(paths.GetDataBasePath(key)))
                {
                    database.GetCollection<CatalogGroup>().Insert(new CatalogGroup { Id = Guid.NewGuid(), StableId = section });
                    database.GetCollection<CatalogQuestion>().InsertBulk(questions);
                    database.GetCollection<CatalogLeafGroup>().InsertBulk(new[]
                    {
                        NewLeafGroup(section, ECatalogLeafGroupKind.Ticket, "Билет 1", 1, questions[0], questions[1]),
                        NewLeafGroup(section, ECatalogLeafGroupKind.Ticket, "Билет 2", 2, questions[2]),
                        NewLeafGroup(section, ECatalogLeafGroupKind.Theme, $"Тема: {pair.Key.Name}", 1, questions)
                    });
                    database.GetCollection<CatalogImageInfo>().InsertBulk(new[]
                    {
                        new CatalogImageInfo { Id = Guid.NewGuid(), ImageId = imageId, GroupId = section, Size = EImageSize.Size50, Data = new byte[50] },
                        new CatalogImageInfo { Id = Guid.NewGuid(), ImageId = imageId, GroupId = section, Size = EImageSize.Size100, Data = new byte[100] }
                    });
                }
            }
        }

        private static CatalogQuestion NewQuestion(string text, Guid? imageId, string rightAnswer, string wrongAnswer) => new CatalogQuestion
        {
            Id = Guid.NewGuid(), StableId = Guid.NewGuid(), Text = text, ImageInfoId = imageId,
            Answers = { new CatalogAnswer { Text = rightAnswer, IsCorrect = true }, new CatalogAnswer { Text = wrongAnswer } }
        };

        private static CatalogLeafGroup NewLeafGroup(Guid section, ECatalogLeafGroupKind kind, string name, int ordinal, params CatalogQuestion[] questions) =>
            new CatalogLeafGroup { Id = Guid.NewGuid(), GroupId = section, Kind = kind, Name = name, Ordinal = ordinal, QuestionIds = questions.Select(q => q.StableId).ToList() };
    }
}
