using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Forward.EF.Common;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.SQLite.Sql;
using Xunit;

namespace Tests.Migrator
{
    public class MigratorStartTests
    {
        [Fact]
        public void MissingOrUnknownModePrintsUsage()
        {
            foreach (var args in new[] { new string[0], new[] { "--mode", "nothing" } })
            {
                var (exitCode, output) = MigratorRun.Run(args);
                Assert.Equal(0, exitCode);
                Assert.Contains("Укажите режим используя '--mode all|user-data|patch|theory|all-b|patch-b|empty-tickets|settings'", output);
            }
        }

        [Fact]
        public void SilentWithNotCloseIsRefused()
        {
            var (exitCode, output) = MigratorRun.Run("--mode", "all", "--silent", "--not-close");
            Assert.Equal(1, exitCode);
            Assert.Contains("Нельзя одновременно указывать флаги --silent и --not-close", output);
        }

        [Fact]
        public void SettingsModeRewritesPathsAndAddsTicketsPath()
        {
            XNamespace ns = "http://tempuri.org/SettingsFile.xsd";
            var folder = MigratorRun.NewTempFolder();
            var withoutTickets = Path.Combine(folder, "a.xml");
            var withTickets = Path.Combine(folder, "b.xml");
            new XDocument(new XElement(ns + "SettingsFile", new XElement(ns + "Settings",
                new XElement(ns + "DBPath", "old.sdf"), new XElement(ns + "DBUserTheoryPath", "theory.sdf")))).Save(withoutTickets);
            new XDocument(new XElement(ns + "SettingsFile", new XElement(ns + "Settings",
                new XElement(ns + "DBPath", "old.sdf"), new XElement(ns + "DBTicketsPath", "old-tickets")))).Save(withTickets);

            var (exitCode, output) = MigratorRun.Run("--mode", "settings", withoutTickets, "db.sqlite3", "theory.sqlite3", "tickets.sqlite3", "--show-log");
            var second = MigratorRun.Run("--mode", "settings", "--show-log", withTickets, "db2", "theory2", "tickets2");

            Assert.Equal(0, exitCode);
            Assert.Equal(0, second.ExitCode);
            Assert.Contains("Миграция файла настроек прошла успешно.", output);
            var settings = XDocument.Load(withoutTickets).Root.Element(ns + "Settings");
            Assert.Equal("db.sqlite3", settings.Element(ns + "DBPath").Value);
            Assert.Equal("theory.sqlite3", settings.Element(ns + "DBUserTheoryPath").Value);
            Assert.Equal("tickets.sqlite3", settings.Element(ns + "DBTicketsPath").Value);
            settings = XDocument.Load(withTickets).Root.Element(ns + "Settings");
            Assert.Equal("db2", settings.Element(ns + "DBPath").Value);
            Assert.Equal("tickets2", settings.Elements(ns + "DBTicketsPath").Single().Value);
        }

        [Fact]
        public void SettingsModeFailsOnFileWithoutSettingsElementOrMissingFile()
        {
            var file = Path.Combine(MigratorRun.NewTempFolder(), "s.xml");
            File.WriteAllText(file, "<Other xmlns=\"http://tempuri.org/SettingsFile.xsd\"><DBPath>x</DBPath></Other>");

            var (exitCode, output) = MigratorRun.Run("--mode", "settings", file, "a", "b", "c", "--show-log");

            Assert.Equal(1, exitCode);
            Assert.Contains("Invalid XML structure: Settings element not found.", output);
            Assert.Equal("<Other xmlns=\"http://tempuri.org/SettingsFile.xsd\"><DBPath>x</DBPath></Other>", File.ReadAllText(file));

            // нет файла настроек: ошибка доходит до кода выхода и без --show-log
            (exitCode, output) = MigratorRun.Run("--mode", "settings", file + ".missing", "a", "b", "c");
            Assert.Equal(1, exitCode);
            Assert.Contains("FileNotFoundException", output);
        }

        [Fact]
        public void EmptyTicketsCreatesEncryptedDatabaseOnceAndRefusesSecondRun()
        {
            var file = Path.Combine(MigratorRun.NewTempFolder(), "tickets.sqlite3");

            var (exitCode, output) = MigratorRun.Run("--mode", "empty-tickets", "--sqlite", file, "--show-log");
            Assert.Equal(0, exitCode);
            Assert.Contains("Создаем типы тестов", output);

            // без пароля файл не читается
            using (var plain = new SQLiteConnection("Data Source=" + file))
            {
                plain.Open();
                Assert.ThrowsAny<SQLiteException>(() => new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master", plain).ExecuteScalar());
            }

            SqlDatabaseCreator.Current = new SQLiteDatabaseCreator();
            using (var connection = new SQLiteConnection("Data Source=" + file + ";Password=" + MigratorRun.Password))
            {
                connection.Open();
                using (var context = new Context(connection))
                {
                    var tables = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace
                        .GetItems<EntityContainer>(DataSpace.SSpace).Single().BaseEntitySets.OfType<EntitySet>().Select(s => s.Table ?? s.Name).ToList();
                    Assert.Equal(21, tables.Count);
                    foreach (var table in tables)
                        Assert.Equal(1L, new SQLiteCommand($"SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name='{table}'", connection).ExecuteScalar());

                    var link = context.TestTypesToTicketCategoriesLinks.Single();
                    Assert.Equal("none", context.TestTypes.Single(t => t.Id == link.TestTypeId).Name);
                    Assert.Equal("none", context.TicketCategories.Single(c => c.Id == link.TicketCategoryId).Name);
                }
            }

            var second = MigratorRun.Run("--mode", "empty-tickets", "--sqlite", file, "--show-log");
            Assert.Equal(1, second.ExitCode);
            Assert.Contains("DbUpdateException", second.Output);
            Assert.DoesNotContain("SQLiteDatabaseCreator", second.Output);
        }
    }
}
