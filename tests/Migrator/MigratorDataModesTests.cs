using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.Migrator
{
    public class MigratorDataModesTests
    {
        private static readonly string[] ContentTables = { "DBVERSION", "TestType", "TicketCategories", "QuestionCategories", "TestTypesToTicketCategoriesLinks" };

        private static readonly string[] UserTables =
            { "School", "Instructors", "Groups", "Students", "InstructorsToGroupsLinks", "Exam", "ExamQuestion", "ExamStudents", "TestResults", "InstructorTickets" };

        private static long Scalar(string file, string sql)
        {
            using (var connection = new SQLiteConnection("Data Source=" + file + ";Password=" + MigratorRun.Password))
            {
                connection.Open();
                return Convert.ToInt64(new SQLiteCommand(sql, connection).ExecuteScalar());
            }
        }

        private static long Count(string file, string table, string where = "1 = 1") => Scalar(file, $"SELECT COUNT(*) FROM [{table}] WHERE {where}");

        private static void AssertAll(string target, string output)
        {
            Assert.Equal(2, Count(target, "SystemRegistry", "(KEY = 'DbVersion' AND VALUE = '7') OR (KEY = 'ContentVersion' AND VALUE = '00000007')"));
            Assert.Equal(1, Count(target, "SystemRegistry", "KEY = 'Note' AND VALUE IS NULL"));
            Assert.All(ContentTables, t => Assert.Equal(1, Count(target, t)));
            Assert.Equal(7, Scalar(target, "SELECT DbVersion FROM DBVERSION"));
            Assert.All(new[] { "Images", "Tickets", "Questions" }, t => Assert.Equal(2, Count(target, t)));
            Assert.Equal(1, Count(target, "Images", "IsUserOwner = 0"));
            Assert.Equal(3, Count(target, "Answers"));
            foreach (var stage in new[] { "версии базы данных", "типы тестирований", "категории билетов", "изображения", "категории вопросов", "связи типов тестов и категорий билетов", "билеты", "данные вопросов" })
                Assert.Contains($"Копируем {stage}. Обрабатываем запись 1 из 1", output);
            Assert.Contains("Копируем данные ответов. Обрабатываем запись 2 из 2", output);
            Assert.Contains("Копирование информации о версиях завершено", output);
            AssertUserPart(target, output);
        }

        private static void AssertUserPart(string target, string output)
        {
            Assert.Equal(1, Count(target, "Images", "IsUserOwner = 1"));
            Assert.Equal(1, Count(target, "Tickets", "isReadOnly = 0"));
            Assert.Equal(1, Count(target, "Questions", "isReadOnly = 0"));
            Assert.Equal(1, Count(target, "Answers", "text = 'Мой ответ'"));
            Assert.All(UserTables, t => Assert.Equal(1, Count(target, t)));
            Assert.Contains("Копируем данные кандидатов. Обрабатываем запись 1 из 1", output);

            // маппингов больше RecordsToCommit (500): они сохраняются частями, и доходят все
            Assert.Equal(SdfSource.ImageMappingsCount, Scalar(target, "SELECT COUNT(DISTINCT Id) FROM ImageMappings"));
            Assert.Contains($"Копируем маппинги изображений. Обрабатываем запись {SdfSource.ImageMappingsCount} из {SdfSource.ImageMappingsCount}", output);

            // пустая таблица: этап сообщает о пустой выборке, следующий идёт дальше
            Assert.Equal(0, Count(target, "ShadowAnswers"));
            Assert.Contains("Копируем теневые ответы: выборка пуста\nКопируем билеты инструкторов. Обрабатываем запись 1 из 1", output);
            Assert.Contains("Копирование завершено. Затрачено: ", output);
        }

        [Fact]
        public void AllModeCopiesVersionsContentAndUserData()
        {
            var folder = MigratorRun.NewTempFolder();
            var sdf = SdfSource.CopyMaster(Path.Combine(folder, "source.sdf"));
            var target = Path.Combine(folder, "target.sqlite3");

            var (exitCode, output) = MigratorRun.Run("--mode", "all", "--sdf", sdf, "--sqlite", target, "--show-log");

            Assert.Equal(0, exitCode);
            AssertAll(target, output);
            Assert.True(File.Exists(sdf));

            // таблица SystemRegistry уже есть в целевой базе: версии не перенесены - ошибка
            var withRegistry = Path.Combine(folder, "registry.sqlite3");
            Scalar(withRegistry, "CREATE TABLE SystemRegistry (KEY NVARCHAR(512) NOT NULL PRIMARY KEY, VALUE NVARCHAR(512))");
            (exitCode, output) = MigratorRun.Run("--mode", "all", "--sdf", sdf, "--sqlite", withRegistry);
            Assert.Equal(1, exitCode);
            Assert.Contains("При копировании данных возникли ошибки, исходная база не удалена", output);
        }

        [Fact]
        public void UserDataModeCopiesOnlyUserData()
        {
            var folder = MigratorRun.NewTempFolder();
            var sdf = SdfSource.CopyMaster(Path.Combine(folder, "source.sdf"));
            var target = Path.Combine(folder, "target.sqlite3");

            var (exitCode, output) = MigratorRun.Run("--mode", "user-data", "--sdf", sdf, "--sqlite", target, "--show-log");

            Assert.Equal(0, exitCode);
            AssertUserPart(target, output);
            Assert.All(ContentTables, t => Assert.Equal(0, Count(target, t)));
            Assert.All(new[] { "Images", "Tickets", "Questions", "Answers" }, t => Assert.Equal(1, Count(target, t)));
            Assert.Equal(0, Count(target, "sqlite_master", "name = 'SystemRegistry'"));
            Assert.DoesNotContain("Копируем версии базы данных", output);
        }

        [Fact]
        public void PatchModeSkipsFolderWithoutUserDataOrWithMigratedDatabaseAndOtherwiseCopiesAll()
        {
            // только content.sdf: пользовательских данных нет, с --delete-source файл удаляется
            var empty = MigratorRun.NewTempFolder();
            var content = Path.Combine(empty, "content.sdf");
            File.WriteAllText(content, "content");
            var (exitCode, output) = MigratorRun.Run("--mode", "patch", "--show-log", empty);
            Assert.Equal(0, exitCode);
            Assert.Contains("Целевая база не содержит пользовательских данных", output);
            Assert.True(File.Exists(content));
            output = MigratorRun.Run("--mode", "patch", "--show-log", "--delete-source", empty).Output;
            Assert.Contains("Удаляем старую базу", output);
            Assert.False(File.Exists(content));

            // database.sqlite3 уже есть: остановка
            var migrated = MigratorRun.NewTempFolder();
            SdfSource.CopyMaster(Path.Combine(migrated, "database.sdf"));
            File.WriteAllText(Path.Combine(migrated, "database.sqlite3"), "done");
            output = MigratorRun.Run("--mode", "patch", "--show-log", migrated).Output;
            Assert.Contains("Обновленная база уже существует", output);
            Assert.DoesNotContain("Начинаем копировать", output);
            Assert.Equal("done", File.ReadAllText(Path.Combine(migrated, "database.sqlite3")));

            // иначе - как all, из database.sdf папки в database.sqlite3 папки
            var folder = MigratorRun.NewTempFolder();
            SdfSource.CopyMaster(Path.Combine(folder, "database.sdf"));
            File.WriteAllText(Path.Combine(folder, "content.sdf"), "content");
            (exitCode, output) = MigratorRun.Run("--mode", "patch", "--show-log", "--delete-source", folder);
            Assert.Equal(0, exitCode);
            Assert.Contains("Производим миграцию базы при обновлении приложения", output);
            Assert.Equal(7, Scalar(Path.Combine(folder, "database.sqlite3"), "SELECT DbVersion FROM DBVERSION"));
            Assert.Contains("Копирование завершено. Затрачено: ", output);
            Assert.Contains("Удаление завершено", output);
            Assert.Equal(new[] { "content.sdf", "database.sqlite3" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void TheoryModeCopiesChaptersAndArticlesAndDeletesTheGivenSource()
        {
            var folder = MigratorRun.NewTempFolder();
            var sdf = SdfSource.CopyTheory(Path.Combine(folder, "theory.sdf"));
            var target = Path.Combine(folder, "theory.sqlite3");

            var (exitCode, output) = MigratorRun.Run("--mode", "theory", "--sdf", sdf, "--sqlite", target, "--show-log", "--delete-source");

            Assert.Equal(0, exitCode);
            Assert.Contains("Удаление завершено", output);
            Assert.Equal(new[] { target }, Directory.GetFiles(folder));
            Assert.Contains("Копируем главы теории. Обрабатываем запись 2 из 2", output);
            Assert.Contains("Копируем статьи теории. Обрабатываем запись 2 из 2", output);
            Assert.Equal(2, Count(target, "TheoryChapters", "name IN ('Глава 1', 'Глава 2')"));
            Assert.Equal(2, Scalar(target, "SELECT COUNT(*) FROM TheoryArticles a JOIN TheoryChapters c ON a.chapter_id = c.id WHERE a.title = 'Статья ' || c.ordinal"));

            // повторный перенос в ту же базу: записи уже есть, таблицы не копируются - ошибка, исходная база остаётся
            SdfSource.CopyTheory(sdf);
            (exitCode, output) = MigratorRun.Run("--mode", "theory", "--sdf", sdf, "--sqlite", target, "--delete-source");
            Assert.Equal(1, exitCode);
            Assert.Contains("При копировании данных возникли ошибки, исходная база не удалена", output);
            Assert.True(File.Exists(sdf));
        }

        [Fact]
        public void UnreadableSourceIsUpgradedOnceThenTheErrorGoesUp()
        {
            var folder = MigratorRun.NewTempFolder();
            var (exitCode, output) = MigratorRun.Run("--mode", "all", "--sdf", Path.Combine(folder, "missing.sdf"), "--sqlite", Path.Combine(folder, "t.sqlite3"), "--show-log");

            Assert.Equal(1, exitCode);
            Assert.Matches(@"System\.Data\.SqlServerCe\.SqlCeException.*: The database file cannot be found\.", output);
            Assert.Matches(@"at System\.Data\.SqlServerCe\.SqlCeEngine\.Upgrade .*\n.*at SSCEToSQLiteMigrator\.Program\.TryUpgradeSqlCeTo40", output);
            Assert.DoesNotContain("Начинаем копировать", output);
            Assert.False(File.Exists(Path.Combine(folder, "t.sqlite3")));
        }
    }
}
