using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Forward.Utilities.Catalogizer.Data;
using Forward.Utilities.Catalogizer.Data.Aggregate;
using Forward.Utilities.Catalogizer.Data.Catalog;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;
using Forward.Utilities.Catalogizer.SelfPropelled.Repository;

namespace Forward.Utilities.Catalogizer.SelfPropelled.Catalogizer.MultiDatabaseReadOnlyCatalogizer
{
    /// <summary>
    /// Каталогизатор поверх прокси записей каталога, каждый из которых читает все базы.
    /// </summary>
    public abstract class SelfPropelledMultiDatabaseReadOnlyCatalogizerBase : ISelfPropelledMultiDatabaseReadOnlyCatalogizer
    {
        private readonly ICatalogRepositoryProxy<CatalogGroup> _groupRepository;
        private readonly ICatalogRepositoryProxy<CatalogLeafGroup> _leafGroupRepository;
        private readonly ICatalogRepositoryProxy<CatalogQuestion> _questionRepository;

        /// <summary>
        /// imageInfoReadOnlyRepository не хранится: картинки читает загрузчик картинок (ImageLoaderService)
        /// </summary>
        protected SelfPropelledMultiDatabaseReadOnlyCatalogizerBase(
            ICatalogRepositoryProxy<CatalogGroup> groupReadOnlyRepository,
            ICatalogRepositoryProxy<CatalogLeafGroup> leafGroupReadOnlyRepository,
            ICatalogRepositoryProxy<CatalogQuestion> questionReadOnlyRepository,
            ICatalogRepositoryProxy<CatalogImageInfo> imageInfoReadOnlyRepository)
        {
            _groupRepository = groupReadOnlyRepository;
            _leafGroupRepository = leafGroupReadOnlyRepository;
            _questionRepository = questionReadOnlyRepository;
        }

        public Task<IReadOnlyList<AggregateSection<AggregateTicket>>> GetAggregateSectionListWithAggregateTicketsAsync(
            IEnumerable<Guid> sectionIdList,
            EDeduplicationMode deduplicationMode = EDeduplicationMode.Disabled,
            CancellationToken? cancellationToken = null)
        {
            return Task.Run(() => GetAggregateSectionList(sectionIdList, ECatalogLeafGroupKind.Ticket, deduplicationMode,
                (leafGroup, questions) => new AggregateTicket
                {
                    Id = leafGroup.Id,
                    Name = leafGroup.Name,
                    Questions = questions
                }));
        }

        public Task<IReadOnlyList<AggregateSection<AggregateTheme>>> GetAggregateSectionListWithAggregateThemesAsync(
            IEnumerable<Guid> sectionIdList,
            EDeduplicationMode deduplicationMode = EDeduplicationMode.Disabled,
            CancellationToken? cancellationToken = null)
        {
            return Task.Run(() => GetAggregateSectionList(sectionIdList, ECatalogLeafGroupKind.Theme, deduplicationMode,
                (leafGroup, questions) => new AggregateTheme
                {
                    Id = leafGroup.Id,
                    Name = leafGroup.Name,
                    Questions = questions
                }));
        }

        public Task<Ticket> GetTicketBySectionAsync(Guid sectionId, Guid ticketId, CancellationToken? cancellationToken = null)
        {
            return Task.Run(() =>
            {
                var ticket = FindTicket(sectionId, ticketId);
                return ticket == null ? null : new Ticket { Id = ticket.Value.Item.Id, Name = ticket.Value.Item.Name };
            });
        }

        public Task<IReadOnlyList<Question>> GetQuestionListFromTicketBySectionIdAsync(Guid sectionId, Guid ticketId,
            CancellationToken? cancellationToken = null)
        {
            return Task.Run(() =>
            {
                var ticket = FindTicket(sectionId, ticketId);
                if (ticket == null)
                    return (IReadOnlyList<Question>)new List<Question>();

                var questions = ReadQuestions(new[] { ticket.Value });
                return GetLeafGroupQuestions(ticket.Value, questions);
            });
        }

        public bool IsSharedSection(Guid sectionId)
        {
            return _groupRepository.Find(group => group.StableId == sectionId)
                .Any(pair => pair.DatabaseKey == EDatabaseKey.Shared);
        }

        private (EDatabaseKey DatabaseKey, CatalogLeafGroup Item)? FindTicket(Guid sectionId, Guid ticketId)
        {
            var tickets = _leafGroupRepository.Find(leafGroup => leafGroup.Id == ticketId
                                                                 && leafGroup.GroupId == sectionId
                                                                 && leafGroup.Kind == ECatalogLeafGroupKind.Ticket);
            return tickets.Count == 0 ? null : tickets[0];
        }

        private IReadOnlyList<AggregateSection<TTest>> GetAggregateSectionList<TTest>(IEnumerable<Guid> sectionIdList,
            ECatalogLeafGroupKind kind, EDeduplicationMode deduplicationMode,
            Func<CatalogLeafGroup, IReadOnlyList<Question>, TTest> createTest)
        {
            var sectionIds = sectionIdList.Distinct().ToList();

            var groups = _groupRepository.Find(group => sectionIds.Contains(group.StableId));
            var leafGroups = _leafGroupRepository.Find(leafGroup => sectionIds.Contains(leafGroup.GroupId)
                                                                    && leafGroup.Kind == kind);
            var questions = ReadQuestions(leafGroups);

            var result = new List<AggregateSection<TTest>>();
            foreach (var sectionId in sectionIds)
            {
                var group = groups.Where(pair => pair.Item.StableId == sectionId)
                    .Select(pair => pair.Item)
                    .FirstOrDefault();
                if (group == null)
                    continue;

                // Прокси отдаёт записи база за базой, поэтому первой встречается копия из базы, идущей в списке раньше
                var sectionLeafGroups = leafGroups.Where(pair => pair.Item.GroupId == sectionId);
                if (deduplicationMode == EDeduplicationMode.Enabled)
                {
                    sectionLeafGroups = sectionLeafGroups
                        .GroupBy(pair => pair.Item.Id)
                        .Select(sameLeafGroups => sameLeafGroups.First());
                }

                result.Add(new AggregateSection<TTest>
                {
                    Id = group.Id,
                    StableId = group.StableId,
                    Tests = sectionLeafGroups
                        .OrderBy(pair => pair.Item.Ordinal)
                        .Select(pair => createTest(pair.Item, GetLeafGroupQuestions(pair, questions)))
                        .ToList()
                });
            }

            return result;
        }

        private Dictionary<(EDatabaseKey, Guid), CatalogQuestion> ReadQuestions(
            IEnumerable<(EDatabaseKey DatabaseKey, CatalogLeafGroup Item)> leafGroups)
        {
            var questionIds = leafGroups.SelectMany(pair => pair.Item.QuestionIds).Distinct().ToList();
            var result = new Dictionary<(EDatabaseKey, Guid), CatalogQuestion>();
            foreach (var pair in _questionRepository.Find(question => questionIds.Contains(question.StableId)))
            {
                var key = (pair.DatabaseKey, pair.Item.StableId);
                if (!result.ContainsKey(key))
                    result.Add(key, pair.Item);
            }

            return result;
        }

        private static IReadOnlyList<Question> GetLeafGroupQuestions((EDatabaseKey DatabaseKey, CatalogLeafGroup Item) leafGroup,
            Dictionary<(EDatabaseKey, Guid), CatalogQuestion> questions)
        {
            // Вопросы билета (темы) берутся из той же базы, что и сам билет (тема)
            return leafGroup.Item.QuestionIds
                .Select(questionId => questions.TryGetValue((leafGroup.DatabaseKey, questionId), out var question) ? question : null)
                .Where(question => question != null)
                .Select(question => new Question
                {
                    Id = question.Id,
                    StableId = question.StableId,
                    Text = question.Text,
                    Comment = question.Comment,
                    AnswersList = question.Answers?.ToList(),
                    ImageInfoId = question.ImageInfoId
                })
                .ToList();
        }
    }
}
