using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;
using Xunit;
using static Tests.Catalogizer.CatalogDatabases;

namespace Tests.Catalogizer
{
    /// <summary>
    /// Правила каталогизатора, до которых не доходят тесты сервисов (Tests.Infrastructure.OfficialContentTests)
    /// </summary>
    // в одной коллекции с OfficialContentTests: LiteDB строит отображение типа в общем BsonMapper.Global,
    // и первое обращение к типу из двух потоков сразу не потокобезопасно
    [Collection("Infrastructure")]
    public class CatalogizerTests : IDisposable
    {
        private readonly CatalogDatabases _databases = new CatalogDatabases();

        public void Dispose() => _databases.Dispose();

        [Fact]
        public async Task Unknown_sections_are_skipped_and_deduplication_keeps_only_the_copy_from_the_database_listed_first()
        {
            var enabled = await _databases.Catalogizer.GetAggregateSectionListWithAggregateTicketsAsync(new[] { Guid.NewGuid(), Cars }, EDeduplicationMode.Enabled);
            var disabled = await _databases.Catalogizer.GetAggregateSectionListWithAggregateTicketsAsync(new[] { Cars }, EDeduplicationMode.Disabled);

            Assert.Equal(new[] { "Билет 1", "Билет 2" }, enabled.Single().Tests.Select(t => t.Name));
            Assert.Equal(new[] { "Билет 1", "Билет 1 (копия)", "Билет 2" }, disabled.Single().Tests.Select(t => t.Name));
            Assert.Equal("Общий вопрос", disabled.Single().Tests[1].Questions.Single().Text);
        }

        [Fact]
        public async Task Unknown_ticket_or_section_gives_null_ticket_and_no_questions()
        {
            Assert.Null(await _databases.Catalogizer.GetTicketBySectionAsync(Cars, Guid.NewGuid()));
            Assert.Null(await _databases.Catalogizer.GetTicketBySectionAsync(Rules, Ticket2));
            Assert.Empty(await _databases.Catalogizer.GetQuestionListFromTicketBySectionIdAsync(Guid.NewGuid(), Ticket2));
        }

        [Fact]
        public void A_listed_database_without_a_file_is_skipped_and_not_created()
        {
            Assert.True(_databases.Catalogizer.IsSharedSection(Rules));
            Assert.False(File.Exists(Path.Combine(_databases.Folder, "C_SelfPropelled.db")));
        }
    }
}
