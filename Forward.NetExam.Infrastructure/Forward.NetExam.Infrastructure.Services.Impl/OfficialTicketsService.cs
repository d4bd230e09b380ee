/*
 * Narrows the ticket categories and test types in the user database to those named in
 * TicketCategoryListProtected.AvaibleTicketCategories, whose keys are category names and whose
 * values hold test type names. GetCategoryList and GetTestTypeList fill their caches on the first
 * call, and GetTestTypeList is built on top of GetCategoryList. Per-category results are kept in a
 * dictionary keyed by category id. Every test type lookup goes through
 * GetAvailableTestTypesByCategories, while GetTicketCategoryByTestTypeId queries the link table
 * directly and uses no cache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Common;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.Utilities.Catalogizer.SelfPropelled.Catalogizer.MultiDatabaseReadOnlyCatalogizer;
using Forward.Toolkit.Annotations;

namespace Forward.NetExam.Infrastructure.Services.Impl;

using DynamicData;

internal class OfficialTicketsService : IOfficialTicketsService
{
    private readonly IRepository<TicketCategory> _ticketCategoryRepository;
    private readonly IRepository<TestType> _testTypeRepository;
    private readonly IRepository<TestTypesToTicketCategoriesLink> _testTypeToTicketCategoryRepository;
    private readonly IUnitOfWork _unitOfWork;
    /// <summary>
    /// Both caches stay null until their getter first runs, and nothing in this class clears them
    /// afterwards.
    /// </summary>
    private IEnumerable<TestType> _availableTestTypesCache;
    private IEnumerable<TicketCategory> _availableCategoryCache;

    /// <summary>
    /// Filled only by GetTestTypesByTicketCategoryId, which also stores empty results for ids that
    /// have no links.
    /// </summary>
    private readonly Dictionary<Guid, IEnumerable<TestType>> _availableTestTypesByCategoryCache = new();

    /// <summary>
    /// Used only to detect shared sections, which have no ticket category.
    /// </summary>
    private readonly ISelfPropelledMultiDatabaseReadOnlyCatalogizer _catalogizer;

    public OfficialTicketsService(
        IRepository<TicketCategory> ticketCategoryRepository,
        IRepository<TestType> testTypeRepository,
        IRepository<TestTypesToTicketCategoriesLink> testTypeToTicketCategoryRepository,
        IUnitOfWork unitOfWork,
        ISelfPropelledMultiDatabaseReadOnlyCatalogizer catalogizer)
    {
        _ticketCategoryRepository = ticketCategoryRepository;
        _testTypeRepository = testTypeRepository;
        _testTypeToTicketCategoryRepository = testTypeToTicketCategoryRepository;
        _unitOfWork = unitOfWork;
        _catalogizer = catalogizer;
    }

    [CanBeNull]
    public TestType GetTestTypeById(Guid id)
    {
        // Searches the cached filtered list, so an id that exists in the database but is not
        // allowed returns null.
        return GetTestTypeList().FirstOrDefault(testType => testType.Id == id);
    }

    public IEnumerable<TicketCategory> GetCategoryList()
    {
        if (_availableCategoryCache != null)
        {
            return _availableCategoryCache;
        }

        var availableTicketCategoriesName = TicketCategoryListProtected
            .AvaibleTicketCategories
            .Select(tc => tc.Key)
            .ToList();

        // OrderBy is deferred, so the cache holds a query rather than a list, and each enumeration
        // filters again against the name list captured here.
        _availableCategoryCache = _ticketCategoryRepository
            .SelectAllFromUserDatabase()
            .Where(tc => availableTicketCategoriesName.Contains(tc.Name))
            .OrderBy(tc => tc.Name);

        return _availableCategoryCache;
    }

    public IEnumerable<TestType> GetTestTypeList()
    {
        if (_availableTestTypesCache != null)
        {
            return _availableTestTypesCache;
        }

        // ToList materialises the category ids once, so the link query below gets a fixed list.
        var ticketCategoryIdList = GetCategoryList().Select(c => c.Id).ToList();

        _availableTestTypesCache = GetAvailableTestTypesByCategories(ticketCategoryIdList);

        return _availableTestTypesCache;
    }

    public IEnumerable<TestType> GetTestTypesByTicketCategoryId(Guid ticketCategoryId)
    {
        if (_availableTestTypesByCategoryCache.TryGetValue(ticketCategoryId, out var availableTestTypes))
        {
            return availableTestTypes;
        }

        // The target-typed new builds a one-element List<Guid>, which reuses the multi-category
        // path.
        var availableTestTypesByCategories = GetAvailableTestTypesByCategories(new() { ticketCategoryId });

        _availableTestTypesByCategoryCache.Add(ticketCategoryId, availableTestTypesByCategories);

        return availableTestTypesByCategories;
    }
    
    private List<TestType> GetAvailableTestTypesByCategories(List<Guid> categories)
    {
        // Ids of test types linked to any of the given categories, with duplicates removed.
        var categoryTestTypeIds = _testTypeToTicketCategoryRepository.SelectAllFromUserDatabase()
            .Where(tttc => categories.Contains(tttc.TicketCategoryId))
            .Select(s => s.TestTypeId)
            .Distinct()
            .ToList();

        // Allowed names are gathered from every configured category, not only the requested ones.
        // A type linked to category A therefore passes if its name is listed under any category.
        var availableTestTypeNames = TicketCategoryListProtected
            .AvaibleTicketCategories.SelectMany(atc => atc.Value)
            .Distinct()
            .ToHashSet();

        var availableSharedTestTypeIds = _testTypeRepository.SelectAllFromUserDatabase()
            .Where(testType => availableTestTypeNames.Contains(testType.Name))
            .Select(testType => testType.Id)
            .ToList();

        var availableTestTypeIds = categoryTestTypeIds.Intersect(availableSharedTestTypeIds).ToList();

        // ToArray brings the rows into memory before sorting by the name's position in
        // availableTestTypeNames. For example, if the set enumerates as [X, Y], rows Y and X come
        // back as X, Y.
        return _testTypeRepository.SelectAllFromUserDatabase()
            .Where(tt => availableTestTypeIds.Contains(tt.Id))
            .ToArray()
            .OrderBy(testType => availableTestTypeNames.IndexOf(testType.Name))
            .ToList();
    }

    public TicketCategory GetTicketCategoryByTestTypeId(Guid testTypeId)
    {
        // A shared section has no single category, so the caller gets null instead of an
        // exception.
        if (_catalogizer.IsSharedSection(testTypeId))
        {
            return null;
        }

        //Здесь мы получаем категорию для выбранного раздела, но категория у нас будет одна, если не считать SingleSlotESK, т.к. ей будет соответствовать несколько категорий
        var ticketCategoriesIds = _testTypeToTicketCategoryRepository.SelectAllFromUserDatabase()
            .Where(tttc => tttc.TestTypeId == testTypeId)
            .Select(s => s.TicketCategoryId);

        //Узнаем чему соответствует такой раздел, если нескольким категориям - вызываем исключение
        if (ticketCategoriesIds.Count() > 1)
        {
            throw new Exception("Одному разделу соответствует несколько категорий!");
        }

        // The predicate re-runs the deferred link query for each category it checks, and First
        // throws if no category matches.
        return _ticketCategoryRepository.SelectAllFromUserDatabase()
            .First(tc => ticketCategoriesIds.FirstOrDefault() == tc.Id);
    }
}
