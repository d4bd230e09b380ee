using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Forward.Utilities.Catalogizer.Data;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;
using Xunit;
using static Tests.Catalogizer.CatalogDatabases;

namespace Tests.Catalogizer
{
    public class CatalogizerTests : IDisposable
    {
        private readonly CatalogDatabases _databases = new CatalogDatabases();

        public void Dispose() => _databases.Dispose();

        [Fact]
        public async Task Tickets_of_sections_come_with_questions_answers_and_images_in_ticket_order()
        {
            var sections = await _databases.Catalogizer.GetAggregateSectionListWithAggregateTicketsAsync(
                new[] { Rules, Guid.NewGuid(), Cars }.ToList(), EDeduplicationMode.Enabled, null);

            Assert.Equal(new[] { Rules, Cars }, sections.Select(s => ((VersioningObjectBase<Section>)s).StableId));
            var tickets = sections[1].Tests;
            Assert.Equal(new[] { "Билет 1", "Билет 2" }, tickets.Select(t => t.Name));
            Assert.Equal(new[] { Q2, Q1 }, tickets[0].Questions.Select(q => q.StableId));
            var question = tickets[0].Questions[1];
            Assert.Equal(("Что значит знак?", "Пояснение", Image1), (question.Text, question.Comment, question.ImageInfoId));
            Assert.Equal(new[] { ("Да", true), ("Нет", false) }, question.AnswersList.Select(a => (a.Text, a.IsCorrect)));
        }

        [Fact]
        public async Task Deduplication_keeps_only_the_copy_from_the_database_listed_first()
        {
            var enabled = await _databases.Catalogizer.GetAggregateSectionListWithAggregateTicketsAsync(new[] { Cars }, EDeduplicationMode.Enabled);
            var disabled = await _databases.Catalogizer.GetAggregateSectionListWithAggregateTicketsAsync(new[] { Cars }, EDeduplicationMode.Disabled);

            Assert.Equal(new[] { "Билет 1", "Билет 2" }, enabled.Single().Tests.Select(t => t.Name));
            Assert.Equal(new[] { "Билет 1", "Билет 1 (копия)", "Билет 2" }, disabled.Single().Tests.Select(t => t.Name));
            Assert.Equal("Общий вопрос", disabled.Single().Tests[1].Questions.Single().Text);
        }

        [Fact]
        public async Task Themes_of_a_section_come_with_their_questions()
        {
            var sections = await _databases.Catalogizer.GetAggregateSectionListWithAggregateThemesAsync(new[] { Cars }.ToList());

            var theme = sections.Single().Tests.Single();
            Assert.Equal((Theme1, "Знаки"), (theme.Id, theme.Name));
            Assert.Equal(new[] { Q1 }, theme.Questions.Select(q => q.StableId));
        }

        [Fact]
        public async Task Ticket_and_its_questions_by_section_unknown_ones_give_null_and_empty()
        {
            var ticket = await _databases.Catalogizer.GetTicketBySectionAsync(Cars, Ticket2);
            var questions = await _databases.Catalogizer.GetQuestionListFromTicketBySectionIdAsync(Cars, Ticket2, null);

            Assert.Equal((Ticket2, "Билет 2"), (ticket.Id, ticket.Name));
            Assert.Equal("Можно ли обгонять?", questions.Single().Text);
            Assert.Null(await _databases.Catalogizer.GetTicketBySectionAsync(Cars, Guid.NewGuid()));
            Assert.Null(await _databases.Catalogizer.GetTicketBySectionAsync(Rules, Ticket2));
            Assert.Empty(await _databases.Catalogizer.GetQuestionListFromTicketBySectionIdAsync(Guid.NewGuid(), Ticket2));
        }

        [Fact]
        public void A_section_of_the_shared_database_is_shared()
        {
            Assert.True(_databases.Catalogizer.IsSharedSection(Rules));
            Assert.False(_databases.Catalogizer.IsSharedSection(Cars));
            Assert.False(_databases.Catalogizer.IsSharedSection(Guid.NewGuid()));
        }

        [Fact]
        public void A_listed_database_without_a_file_is_skipped_and_not_created()
        {
            Assert.True(_databases.Catalogizer.IsSharedSection(Rules));
            Assert.False(File.Exists(Path.Combine(_databases.Folder, "C_SelfPropelled.db")));
        }

        [Fact]
        public async Task Images_of_a_section_load_by_size_missing_ones_give_null()
        {
            var big = _databases.ImageLoader.LoadImageAsync(Cars, Image1, EImageSize.Size100);
            var small = _databases.ImageLoader.LoadImageAsync(Cars, Image1, EImageSize.Size50);
            await Task.WhenAll(big, small);

            Assert.Equal(new byte[] { 1, 2, 3, 4 }, big.Result.Data);
            Assert.Equal(new byte[] { 1, 2 }, small.Result.Data);
            Assert.Null(await _databases.ImageLoader.LoadImageAsync(Cars, null, EImageSize.Size50));
            Assert.Null(await _databases.ImageLoader.LoadImageAsync(Rules, Image1, EImageSize.Size50));

            var unknown = Guid.NewGuid();
            var list = await _databases.ImageLoader.LoadImageListAsync(Cars, new[] { Image1, unknown }.ToList(), EImageSize.Size50);
            Assert.Equal(new[] { (Image1, true), (unknown, false) }, list.Select(i => (i.Id, i.Data != null)));
        }
    }
}
