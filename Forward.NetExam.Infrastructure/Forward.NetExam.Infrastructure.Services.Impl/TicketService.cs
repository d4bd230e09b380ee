/*
 * Manages user tickets through the ticket repository and reads official tickets from the
 * catalogizer, converting them to domain Ticket objects. Ticket generation hands out user tickets
 * per test type, least-used first, from an in-memory cache of id and use-count pairs built on the
 * first request. Upsert and Delete clear that cache so the next generation rebuilds it from the
 * database. Helper services come from their factories only when first used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using Forward.Toolkit.Extensions;
using Forward.Toolkit.Patterns;
using Forward.Utilities.Catalogizer.Data;
using Forward.Utilities.Catalogizer.SelfPropelled.Catalogizer.MultiDatabaseReadOnlyCatalogizer;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;
using Forward.Utilities.Catalogizer.SelfPropelled.Services.ImageLoaderService;
using ZLinq;
using Ticket = Forward.NetExam.Infrastructure.Entities.Ticket;

namespace Forward.NetExam.Infrastructure.Services.Impl;

public class TicketService : ITicketService
{
    /// <summary>
    /// Each Lazy wraps a factory's Create, so the factory runs only on the first Value access and
    /// that instance is reused afterwards.
    /// </summary>
    private readonly Lazy<ITestResultService> _testResultService;
    private readonly Lazy<IQuestionService> _questionService;
    private readonly Lazy<IOfficialTicketsService> _officialTicketsService;
    private readonly Lazy<IExamQuestionsService> _examQuestionService;
    private readonly IRepository<TestTypesToTicketCategoriesLink> _testTypesToTicketCategoriesLinks;
    private readonly IRepository<Ticket> _tickets;
    private readonly ISelfPropelledMultiDatabaseReadOnlyCatalogizer _catalogizer;
    private readonly IImageLoaderService _imageService;
    /// <summary>
    /// Ticket ids grouped by TestTypeId, each with a use count; empty means not yet built. The
    /// dictionary and each list are locked separately.
    /// </summary>
    private readonly Dictionary<Guid, List<Wrapper>> _wrappers = new Dictionary<Guid, List<Wrapper>>();

    public TicketService(IRepository<Ticket> repository,
        IFactory<ITestResultService> testResultServiceFactory,
        IFactory<IQuestionService> questionServiceFactory,
        IFactory<IOfficialTicketsService> officialTicketsFactory,
        IFactory<IExamQuestionsService> examQuestionFactory,
        IRepository<TestTypesToTicketCategoriesLink> testTypesToTicketCategoriesLinks,
        ISelfPropelledMultiDatabaseReadOnlyCatalogizer catalogizer,
        IImageLoaderService imageService)
    {
        _testResultService = new Lazy<ITestResultService>(testResultServiceFactory.Create);
        _questionService = new Lazy<IQuestionService>(questionServiceFactory.Create);
        _officialTicketsService = new Lazy<IOfficialTicketsService>(officialTicketsFactory.Create);
        _examQuestionService = new Lazy<IExamQuestionsService>(examQuestionFactory.Create);
        _testTypesToTicketCategoriesLinks = testTypesToTicketCategoriesLinks;
        _catalogizer = catalogizer;
        _imageService = imageService;
        _tickets = repository;
    }

    public Ticket Upsert(Ticket ticket)
    {
        var current = _tickets.Get(ticket.Id);
        if (current != null)
        {
            // When the caller passed a different instance, only these six fields are copied onto
            // the stored one; other properties of the argument are ignored.
            if (!ReferenceEquals(current, ticket))
            {
                current.IsArchive = ticket.IsArchive;
                current.IsReadOnly = ticket.IsReadOnly;
                current.Name = ticket.Name;
                current.Questions = ticket.Questions;
                current.TestKind = ticket.TestKind;
                current.TestTypeId = ticket.TestTypeId;
            }
            _tickets.Update(current, true);
        }
        else
        {
            // New tickets must be exactly Ticket; a derived type throws ArgumentException before
            // anything is written, and the id returned by Insert then replaces the argument's Id.
            if (ticket.GetType() != typeof(Ticket))
                throw new ArgumentException();

            ticket.Id = _tickets.Insert(ticket, true);
            current = ticket;
        }
        // Clearing makes GenerateNewTicket regroup tickets on its next call, so the new or changed
        // ticket is picked up.
        lock (_wrappers)
            _wrappers.Clear();
        return current;
    }

    public void Delete(Ticket entityTicket, bool saveAutomatically)
    {
        _tickets.Delete(entityTicket, saveAutomatically);
        lock (_wrappers)
            _wrappers.Clear();
    }

    public void DeleteSafe(Ticket ticket)
    {
        // A ticket referenced by any exam question or test result is archived instead of removed,
        // via the repository's Upsert, so the cache is not cleared here.
        if (_examQuestionService.Value.SelectAllFromUserDatabase().Any(x => x.TicketId == ticket.Id)
            || _testResultService.Value.SelectAllFromUserDatabase().Any(a => a.TicketId == ticket.Id))
        {
            ticket.IsArchive = true;
            _tickets.Upsert(ticket, true);
            return;
        }

        // Unreferenced tickets lose their questions first, then the ticket itself through Delete,
        // which also clears the cache.
        _questionService.Value.DeleteAll(ticket.Questions, true);
        Delete(ticket, true);
    }

    public Ticket GenerateNewTicket(int ticketCategory, bool shuffle = true)
    {
        lock (_wrappers)
        {
            // Built once under the dictionary lock; shuffle only affects this build, and later
            // calls keep the existing order.
            if (_wrappers.Count == 0)
            {
                // Every user ticket is grouped, archived ones included; each group has at least
                // one ticket, so First below never meets an empty list.
                var groups = _tickets.SelectAllFromUserDatabase()
                    .Select(x => new { x.Id, x.TestTypeId })
                    .GroupBy(x => x.TestTypeId);

                foreach (var group in groups)
                {
                    var list = group.Select(x => new Wrapper { Id = x.Id }).ToList();
                    if (shuffle)
                        ListExtensions.Shuffle(list);
                    _wrappers[group.Key] = list;
                }
            }
        }

        // This lookup runs after the dictionary lock is released; a category with no matching
        // group yields null.
        var categoryId = GetCategoryGuid(ticketCategory);
        if (!_wrappers.TryGetValue(categoryId, out var wrappers))
            return null;

        lock (wrappers)
        {
            // Takes the least-used ticket, counts it and re-sorts by count. Example: counts
            // [0,0,1] become [1,0,1], which sort to [0,1,1], so the other unused ticket comes
            // next.
            var wrapper = wrappers.First();
            wrapper.Count++;
            wrappers.Sort((x, y) => x.Count - y.Count);
            return _tickets.Get(wrapper.Id);
        }
    }

    private Guid GetCategoryGuid(int ticketCategory)
    {
        // 1 or less maps to ordinal 1, 2 to 6 to 2, 7 to 9 to 3, and 10 or more to 4; for example
        // 8 maps to 3. default(Guid) is the value given when no category has that ordinal.
        var ticketCategoryOrdNum = ticketCategory <= 1 ? 1 : ticketCategory < 7 ? 2 : ticketCategory < 10 ? 3 : 4;
        var category = _officialTicketsService.Value.GetCategoryList()
            .FirstOrDefault(tc => tc.OrdinalNum == ticketCategoryOrdNum);
        return NullObject.Return(category, x => x.Id, default(Guid));
    }

    public IEnumerable<Ticket> GetActiveOfficialTickets()
    {
        var testTypeIds = _officialTicketsService.Value.GetTestTypeList().Select(x => x.Id).ToList();
        var result = new List<Ticket>();
        // Blocks synchronously on the catalogizer's async call, asking for the sections of all
        // official test types with deduplication enabled.
        var sections = _catalogizer
            .GetAggregateSectionListWithAggregateTicketsAsync(testTypeIds, EDeduplicationMode.Enabled, null)
            .GetAwaiter().GetResult();

        // Flattens each section's tests, keeping the section's StableId beside each test so the
        // conversion can attach it.
        result.AddRange(sections.AsValueEnumerable()
            .SelectMany(section => section.Tests,
                (section, test) => (Test: test, SectionId: section.StableId))
            .Select(pair => TicketExtensions.ToDomainTicketWithQuestions(pair.Test, pair.SectionId))
            .ToArray());

        return result;
    }

    public IEnumerable<Ticket> GetActiveUserTickets()
    {
        return _tickets.SelectAllFromUserDatabase()
            .Where(tkt => tkt.TestKind == 1 && !tkt.IsArchive);
    }

    public IEnumerable<Ticket> GetActiveStandardTickets()
    {
        // TestKind 0 tickets need at least one question and no archive flag; the results are
        // ordered by Name.
        return _tickets.SelectAllFromUserDatabase()
            .Where(tkt => tkt.TestKind == 0 && tkt.Questions.Any() && !tkt.IsArchive)
            .OrderBy(it => it.Name);
    }

    public IEnumerable<Ticket> GetTicketsByIds(IEnumerable<Guid> ids)
    {
        // ToList runs the query before sorting, so the ordering by Name happens in memory.
        return _tickets.SelectAllFromUserDatabase()
            .Where(t => ids.Contains(t.Id))
            .ToList()
            .OrderBy(it => it.Name);
    }

    public Ticket GetOfficialTicketsById(Guid testTypeId, Guid id)
    {
        var ticket = _catalogizer.GetTicketBySectionAsync(testTypeId, id).GetAwaiter().GetResult();
        return TicketExtensions.ToDomainTicketWithQuestions(ticket, _catalogizer, testTypeId);
    }

    public IEnumerable<Ticket> GetUserTicketsByIds(IEnumerable<Guid> ids)
    {
        return _tickets.SelectAllFromUserDatabase().Where(tkt => ids.Contains(tkt.Id));
    }

    public IEnumerable<Ticket> GetTicketsByAnswerId(Guid answerId)
    {
        // Matches tickets that have any question holding an answer with this id; an answer shared
        // by several tickets returns each of them.
        return _tickets.SelectAllFromUserDatabase()
            .Where(t => t.Questions.Any(q => q.Answers.Any(roa => roa.Id == answerId)));
    }

    /// <summary>
    /// Pairs a ticket id with how many times GenerateNewTicket has returned it since the cache was
    /// last built.
    /// </summary>
    private class Wrapper
    {
        public int Count { get; set; }

        public Guid Id { get; set; }
    }
}
