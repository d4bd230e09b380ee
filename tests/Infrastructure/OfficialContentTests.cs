using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Data;
using Forward.NetExam.Infrastructure.DatabasePathService;
using Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;
using Forward.NetExam.Infrastructure.DatabasePathService.Implementations;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Repositories;
using Forward.NetExam.Infrastructure.Services;
using Forward.NetExam.Infrastructure.Services.Impl;
using Forward.Toolkit.Patterns;
using Forward.Utilities.Catalogizer.LiteDB.SelfPropelled.Services;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;
using NetExamClient.NetExamSrvClient;
using Tests.Catalogizer;
using Xunit;
using static Tests.Catalogizer.CatalogDatabases;

namespace Tests.Infrastructure
{
    /// <summary>
    /// Официальный контент через сервисы инфраструктуры: категории и типы тестов из пользовательской базы, отобранные
    /// настройками tests/App.config (редакция Tractor, категории C и D), билеты, вопросы, темы и картинки из баз каталога.
    /// </summary>
    [Collection("Infrastructure")]
    public class OfficialContentTests : IDisposable
    {
        private sealed class Registrator : IIoCRegistrator
        {
            public readonly Dictionary<Type, object> Instances = new Dictionary<Type, object>();
            public IIoCRegistrator Register<TInterface>(TInterface instance) where TInterface : class { Instances[typeof(TInterface)] = instance; return this; }
            public IIoCRegistrator RegisterType(Type from, Type to, string name) => throw new NotSupportedException();
            public IIoCRegistrator Register<TInterface, TTargetType>(IoCLifetimeMode lifetimeMode) where TInterface : class where TTargetType : class, TInterface => throw new NotSupportedException();
        }

        private readonly UserDatabase _db = new UserDatabase();
        private readonly CatalogDatabases _content = new CatalogDatabases();
        // Категория C и её тип теста с одним идентификатором, как пара "none" мигратора: под ним лежат билеты инструктора
        private readonly TicketCategory _c = new TicketCategory { Id = Guid.NewGuid(), Name = "C", OrdinalNum = 1 };
        private readonly TicketCategory _d = new TicketCategory { Id = Guid.NewGuid(), Name = "D", OrdinalNum = 2 };
        private readonly Guid _unlisted = Guid.NewGuid();
        private readonly OfficialTicketsService _official;
        private readonly TicketService _tickets;
        private readonly QuestionService _questions;
        private readonly ImagesService _images;

        public OfficialContentTests()
        {
            var u = _db.UnitOfWork;
            new TicketCategoryRepository(u).BatchInsert(new[] { _c, _d, new TicketCategory { Id = Guid.NewGuid(), Name = "none" } });
            new TestTypeRepository(u).BatchInsert(new[]
            {
                new TestType { Id = _c.Id, Name = "Колёсные машины C" }, new TestType { Id = Cars, Name = "Колёсные машины D" },
                new TestType { Id = Rules, Name = "Общие правила" }, new TestType { Id = _unlisted, Name = "Нет в настройках" }
            });
            new TestTypeToTicketCategoryRepository(u).BatchInsert(new[] { (_c.Id, _c), (Rules, _c), (_unlisted, _c), (Cars, _d), (Rules, _d), (_unlisted, _d) }
                .Select(l => new TestTypesToTicketCategoriesLink { Id = Guid.NewGuid(), TestTypeId = l.Item1, TicketCategoryId = l.Item2.Id }));

            _official = new OfficialTicketsService(new TicketCategoryRepository(u), new TestTypeRepository(u), new TestTypeToTicketCategoryRepository(u), u, _content.Catalogizer);
            _questions = new QuestionService(new QuestionRepository(u), u, new Factory<IAnswerService>(() => null), new Factory<ITestResultService>(() => null),
                new Factory<IExamStudentService>(() => null), _content.Catalogizer);
            _tickets = new TicketService(new TicketRepository(u), new Factory<ITestResultService>(() => null), new Factory<IQuestionService>(() => _questions),
                new Factory<IOfficialTicketsService>(() => _official), new Factory<IExamQuestionsService>(() => null), new TestTypeToTicketCategoryRepository(u),
                _content.Catalogizer, _content.ImageLoader);
            _images = new ImagesService(new ImageRepository(u), new ImageMappingRepository(u), u, _content.Catalogizer, _content.ImageLoader, _official);
        }

        public void Dispose()
        {
            _db.Dispose();
            _content.Dispose();
        }

        [Fact]
        public void Categories_and_test_types_are_those_of_the_settings_in_their_order()
        {
            Assert.Equal(new[] { "C", "D" }, _official.GetCategoryList().Select(c => c.Name));
            Assert.Equal(new[] { "Колёсные машины C", "Общие правила", "Колёсные машины D" }, _official.GetTestTypeList().Select(t => t.Name));
            Assert.Equal(new[] { Rules, Cars }, _official.GetTestTypesByTicketCategoryId(_d.Id).Select(t => t.Id));
            Assert.Equal("Колёсные машины D", _official.GetTestTypeById(Cars).Name);
            Assert.Null(_official.GetTestTypeById(_unlisted));

            Assert.Same(_d, _official.GetTicketCategoryByTestTypeId(Cars));
            Assert.Null(_official.GetTicketCategoryByTestTypeId(Rules));
            Assert.Equal("Одному разделу соответствует несколько категорий!", Assert.Throws<Exception>(() => _official.GetTicketCategoryByTestTypeId(_unlisted)).Message);
        }

        [Fact]
        public void Official_tickets_and_questions_come_from_the_content_databases()
        {
            // Раздел "Колёсные машины C" лежит в базе C, файла которой нет: он пропускается; копия билета 1 из общей базы отброшена
            var tickets = _tickets.GetActiveOfficialTickets().ToList();
            Assert.Equal(new[] { ("Общий билет", Rules, 2), ("Билет 1", Cars, 2), ("Билет 2", Cars, 2) }, tickets.Select(t => (t.Name, t.TestTypeId, t.TestKind.Value)));
            Assert.Equal(new[] { "Кто едет первым?", "Что значит знак?" }, _tickets.GetOfficialTicketsById(Cars, Ticket1).Questions.Select(q => q.Text));

            var questions = _questions.GetOfficialQuestionsByTicketId(Ticket1, Cars).ToList();
            Assert.Equal(new[] { (Q2, 0, (Guid?)null, Ticket1), (Q1, 1, Image1, Ticket1) }, questions.Select(q => (q.Id, q.OriginalNum.Value, q.ImageId, q.TicketId.Value)));
            Assert.Equal(new[] { ("Да", true, 0), ("Нет", false, 1) }, questions[1].Answers.Select(a => (a.Text, a.IsCorrect, a.OrdinalNumber)));
        }

        [Fact]
        public void New_ticket_is_a_least_used_one_of_the_category_with_the_ordinal()
        {
            var first = _tickets.Upsert(new Ticket { Id = Guid.NewGuid(), Name = "И1", TestKind = 1, TestTypeId = _c.Id });
            var second = _tickets.Upsert(new Ticket { Id = Guid.NewGuid(), Name = "И2", TestKind = 1, TestTypeId = _c.Id });

            var given = new[] { _tickets.GenerateNewTicket(1), _tickets.GenerateNewTicket(0) };
            Assert.Equal(new[] { first, second }.OrderBy(t => t.Name), given.OrderBy(t => t.Name));
            Assert.Null(_tickets.GenerateNewTicket(5));

            // после удаления и добавления билетов выдаются только существующие, и новый тоже
            _tickets.Delete(first, true);
            var third = _tickets.Upsert(new Ticket { Id = Guid.NewGuid(), Name = "И3", TestKind = 1, TestTypeId = _c.Id });
            given = new[] { _tickets.GenerateNewTicket(1), _tickets.GenerateNewTicket(1) };
            Assert.Equal(new[] { second, third }, given.OrderBy(t => t?.Name));
        }

        [Fact]
        public void Subjects_are_the_official_themes_then_the_user_ones()
        {
            new QuestionCategoryRepository(_db.UnitOfWork).Insert(new QuestionCategory { Id = Guid.NewGuid(), Name = "Мои вопросы", Ordinal = 5, TestTypeId = _c.Id });
            var categories = new QuestionCategoryService(new QuestionCategoryRepository(_db.UnitOfWork), new Factory<IOfficialTicketsService>(() => _official),
                new ImageRepository(_db.UnitOfWork), _content.Catalogizer);

            var subjects = categories.GetSubjectList();
            Assert.Equal(new[] { ("Знаки", Cars, 0), ("Мои вопросы", _c.Id, 5) }, subjects.Select(s => (s.Name, s.TestTypeId, s.Ordinal)));
            Assert.Equal(new[] { Q1 }, subjects[0].Questions.Select(q => q.Id));
        }

        [Fact]
        public void Official_images_load_through_the_image_loader_and_image_data()
        {
            var small = _images.GetOfficialSmallImages(new[] { (Cars, Image1), (Cars, Guid.NewGuid()), (Rules, Image1) });
            Assert.Equal(new byte[] { 1, 2 }, small[Image1]);
            Assert.Single(small);
            Assert.Null(_images.GetOfficialImageByTestTypeId(Rules, Image1));
            Assert.Null(_images.GetOfficialImageByTestTypeId(Cars, null));

            var official = ImageData.CreateOrThrow(Image1, ContentCategories.Official, Cars);
            var image = official.LoadImage(_images);
            Assert.Equal((Image1, "1234", "12", false), (image.Id, string.Concat(image.BigImage), string.Concat(image.SmallImage), image.IsUserOwner));
            official.EnsureInUserDb(_images);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, ImageData.CreateOrThrow(Image1, ContentCategories.User).LoadImage(_images).BigImage);
            Assert.Throws<ArgumentException>(() => ImageData.CreateOrThrow(Image1, ContentCategories.Official));
        }

        [Fact]
        public void Path_services_of_the_edition_in_the_settings_are_registered()
        {
            var registrator = new Registrator();
            registrator.RegisterDbPathServices(_content.Folder);

            Assert.IsType<TractorDatabasePathService>(registrator.Instances[typeof(IDatabasePathCollectionService)]);
            Assert.Equal(Path.Combine(_content.Folder, "D_SelfPropelled.db"),
                ((IDatabasePathService)registrator.Instances[typeof(IDatabasePathService)]).GetDataBasePath(EDatabaseKey.Drivers));
        }
    }
}
