/*
 * Builds the list of subject categories by joining two sources: official categories read through
 * the catalogizer for each test type the official tickets service reports, then categories stored
 * in the user database ordered by Ordinal. The official tickets service is created lazily on first
 * use, so building this service does not build it. The async catalogizer call is waited on
 * synchronously, so callers get a plain list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using Forward.NetExam.Shared;
using Forward.Toolkit.Extensions;
using Forward.Toolkit.Patterns;
using Forward.Utilities.Catalogizer.Data.Aggregate;
using Forward.Utilities.Catalogizer.SelfPropelled.Catalogizer.MultiDatabaseReadOnlyCatalogizer;
using ZLinq;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    public class QuestionCategoryService : IQuestionCategoryService
    {
        private readonly IRepository<QuestionCategory> _questionCategoryRepository;
        private readonly IRepository<Entities.Image> _imagesRepository;

        /// <summary>
        /// Built from the factory only when GetTestTypesIdList first reads Value; a failing factory
        /// surfaces at that point, not in the constructor.
        /// </summary>
        private readonly Lazy<IOfficialTicketsService> _officialTicketsService;
        private readonly ISelfPropelledMultiDatabaseReadOnlyCatalogizer _catalogizer;

        public QuestionCategoryService(IRepository<QuestionCategory> questionCategoryRepository,
            IFactory<IOfficialTicketsService> officialTicketsServiceFactory, IRepository<Entities.Image> imagesRepository,
            ISelfPropelledMultiDatabaseReadOnlyCatalogizer catalogizer)
        {
            _questionCategoryRepository = questionCategoryRepository;
            _imagesRepository = imagesRepository;
            _catalogizer = catalogizer;
            _officialTicketsService = new Lazy<IOfficialTicketsService>(officialTicketsServiceFactory.Create);
        }

        /// <summary>
        /// Official categories come first and user-owned ones after; the two sources are appended
        /// as they are, with no merging of matching categories.
        /// </summary>
        public List<QuestionCategory> GetSubjectList()
        {
            var themes = new List<QuestionCategory>();

            // The test type list is fetched even when official content is switched off, because
            // the HasOfficialContent check happens inside GetOfficialQuestionCategories.
            var testTypeIds = GetTestTypesIdList();

            var themesByTestTypes = GetOfficialQuestionCategories(testTypeIds);

            themes.AddRange(themesByTestTypes);

            themesByTestTypes = GetUserOwnedQuestionCategories();
            themes.AddRange(themesByTestTypes);

            return themes;
        }

        private IOrderedQueryable<QuestionCategory> GetUserOwnedQuestionCategories()
        {
            // Returns a deferred query that runs when AddRange in GetSubjectList enumerates it.
            return _questionCategoryRepository.SelectAllFromUserDatabase().OrderBy(item => item.Ordinal);
        }

        private IEnumerable<QuestionCategory> GetOfficialQuestionCategories(Guid[] testTypes)
        {
            // With official content disabled the catalogizer is not called and only user
            // categories are returned.
            if (!CommonConfiguration.HasOfficialContent) return Enumerable.Empty<QuestionCategory>();

            var aggregateSectionList = _catalogizer
                .GetAggregateSectionListWithAggregateThemesAsync(testTypes.ToList()).GetAwaiter().GetResult();

            // Each test of each section becomes one category, paired with its section's StableId.
            // The index i runs across all sections: sections with 2 and 3 tests give indexes 0 to
            // 4, not 0 to 1 and 0 to 2. Null conversions are dropped after the index is assigned,
            // so the indexes can have gaps.
            return aggregateSectionList.AsValueEnumerable()
                .SelectMany(aggregateSection => aggregateSection.Tests,
                    (section, test) => (test, section.StableId))
                .Select((pair, i) => pair.test.ToQuestionCategory(pair.StableId, i))
                .Where(theme => theme != null)
                .ToList();
        }

        /// <summary>
        /// Returns the ids in the order the official tickets service gives them; this is the first
        /// call that creates that service.
        /// </summary>
        private Guid[] GetTestTypesIdList()
        {
            return _officialTicketsService.Value.GetTestTypeList().Select(tt => tt.Id).ToArray();
        }
    }
}
