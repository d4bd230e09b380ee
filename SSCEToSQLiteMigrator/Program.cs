/*
 * Copies application data out of a SQL Server Compact file into an SQLite file, or rewrites a
 * settings XML file, depending on the mode given after --mode. Main checks the console flags and
 * registers the SQLite factories. Run then reads the mode and paths into static fields and hands
 * one of three copy routines to CopyContentFromSsceToSqlite, which opens (and if needed upgrades)
 * the source, runs the routine, and deletes the source only when no stage failed. The copy
 * routines push table after table through two generic migrators that read with one context and
 * write in batches through fresh SQLite contexts. Static fields carry the database paths, the log
 * switch and the error flag between all these steps, so Run must set the paths before any
 * connection string is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.SQLite;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Forward.EF.Common;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.SQLite.Sql;
using RalviDor.DB;
using NetExam.Theory;
using SSCEToSQLiteMigrator.DB.Entities;
using Exam = Forward.NetExam.Infrastructure.Entities.Exam;
using School = Forward.NetExam.Infrastructure.Entities.School;
using ShadowAnswer = Forward.NetExam.Infrastructure.Entities.ShadowAnswer;

namespace SSCEToSQLiteMigrator
{
    /// <summary>
    /// Everything is static: each method reads _sscePath, _sqlitePath, _showLog and _hasCopyErrors
    /// directly, so values set by Run are seen by every later step.
    /// </summary>
    internal class Program
    {
        #region Fields

        #region Const

        /// <summary>
        /// Batch size for both migrators. When the running record counter reaches a multiple of
        /// this value, pending rows are saved and the target context and its SQLite connection are
        /// replaced.
        /// </summary>
        private const int RecordsToCommit = 500;

        /// <summary>
        /// File names joined onto _databaseFolder in Run. They form the default source and target
        /// paths and are used in patch modes to test which files already exist.
        /// </summary>
        private const string SsceDatabaseFile = "database.sdf";
        private const string SqLiteDatabaseFile = "database.sqlite3";
        private const string SsceContentFile = "content.sdf";

        #endregion

        /// <summary>
        /// Read on every access of the connection-string properties. Run fills them from the
        /// defaults and then from --sdf and --sqlite, so they are null until Run reaches that
        /// point.
        /// </summary>
        private static string _sscePath;
        private static string _sqlitePath;

        /// <summary>
        /// Switches are matched by exact comparison against each argument. --sdf and --sqlite take
        /// the argument that follows them as a value; the rest are plain flags.
        /// </summary>
        private const string DeleteSourceKey = "--delete-source";
        private const string ModeKey = "--mode";
        private const string ShowLogKey = "--show-log";
        private const string SdfKey = "--sdf";
        private const string SqliteKey = "--sqlite";
        private const string SilentKey = "--silent";
        private const string NotCloseKey = "--not-close";

        /// <summary>
        /// Values accepted after --mode; Run rejects anything not in its modes array. Patch modes
        /// are turned into all or all-b after the folder checks, while settings and empty-tickets
        /// never open the SQL Compact file.
        /// </summary>
        private const string AllMode = "all";
        private const string UserDataMode = "user-data";
        private const string PatchMode = "patch";
        private const string UserTheoryMode = "theory";

        /// <summary>
        /// Modes that read the source through the entity model named in BranchesConnectionString
        /// instead of through Context.
        /// </summary>
        private const string AllFromBranchesMode = "all-b";
        private const string PatchFromBranchesMode = "patch-b";

        private const string CreateEmptyTicketsDbMode = "empty-tickets";
        private const string MigrateSettingsMode = "settings";
       

        /// <summary>
        /// Default folder for both database files. Patch and patch-b replace it with the last
        /// command-line argument; other modes keep it unless --sdf or --sqlite override the
        /// individual file paths.
        /// </summary>
        private static string _databaseFolder = @"C:\ProgramData\Example Soft\NetExam_SM\TractorBCDEF\Сервер";

        /// <summary>
        /// Set from --show-log in Run. When false, Log and ClearLogLine return at once, so no
        /// progress or error text from them reaches the console.
        /// </summary>
        private static bool _showLog;

        // была ли ошибка при копировании таблиц: тогда исходная база не удаляется
        private static bool _hasCopyErrors;

        #endregion

        #region Props

        #region Props. DLL

        /// <summary>
        /// Win32 call that detaches the process from its console. Main uses it only in --silent
        /// mode.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool FreeConsole();

        #endregion

        /// <summary>
        /// Built from _sscePath on each read, with the buffer, temp file and database size limits.
        /// It is used for SqlCeConnection, SqlCeEngine.Upgrade and every source context in
        /// ContextMigrator.
        /// </summary>
        private static string SsceConnectionString
        {
            get { return "Data Source=" + _sscePath + ";Password=" + GetPassword() + ";Persist Security Info=True; Max Buffer Size=1024; Temp File Max Size=1024; Max Database Size=2048"; }
        }

        /// <summary>
        /// Used for every target connection, each of which is created and opened separately. The
        /// same password as the SQL Compact source is applied.
        /// </summary>
        private static string SqLiteConnectionString
        {
            get { return "Data Source=" + _sqlitePath + ";Password=" + GetPassword(); }
        }

        /// <summary>
        /// Entity Framework connection string for databaseEntities. It names the DB.DatabaseModel
        /// csdl, ssdl and msl resources and wraps the same SQL Compact data source and settings as
        /// SsceConnectionString, so both read the file at _sscePath.
        /// </summary>
        private static string BranchesConnectionString
        {
            get
            {
                return "metadata=res://*/DB.DatabaseModel.csdl|res://*/DB.DatabaseModel.ssdl|res://*/DB.DatabaseModel.msl;provider=System.Data.SqlServerCe.4.0;provider connection string=\"Data Source=" +
                       _sscePath + ";Password=" + GetPassword() + ";Persist Security Info=True; Max Buffer Size=1024; Temp File Max Size=1024; Max Database Size=2048\"";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns 0 on completion and 1 when the flags conflict or any exception escapes Run. An
        /// unknown mode makes Run print a hint and return normally, so that case still exits with
        /// 0.
        /// </summary>
        public static int Main(string[] args)
        {
            try
            {
                var silentMode = args.Contains(SilentKey);
                var notCloseKey = args.Contains(NotCloseKey);

                // --silent drops the console while --not-close waits for a key press on it, so the
                // pair is refused before anything else runs.
                if (silentMode && notCloseKey)
                {
                    Console.WriteLine($"Нельзя одновременно указывать флаги {SilentKey} и {NotCloseKey}");
                    return 1;
                }

                if (silentMode)
                {
                    FreeConsole();
                }

                // Registers the SQLite implementations on the shared Current properties before Run
                // builds any context or database.
                SqlDatabaseCreator.Current =  new SQLiteDatabaseCreator();
                SqlDatabaseConnectionFactory.Current = new SQLiteConnectionFactory();

                Run(args);

                // The wait happens only after a normal finish; on an exception the catch block
                // returns without pausing.
                if (notCloseKey)
                {
                    Console.WriteLine("Нажмите клавишу чтобы закрыть окно...");
                    Console.ReadKey();
                }

                return 0;
            }
            catch (Exception e)
            {
                // The full exception, including its stack trace, is printed even without
                // --show-log, because Console is used directly here rather than Log.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(e);

                return 1;
            }
        }

        /// <summary>
        /// Parses the arguments in a fixed order: mode, log flag, settings shortcut, patch
        /// pre-checks, default paths, --sdf and --sqlite overrides, then dispatch. The mode must be
        /// the first two arguments, as in "--mode all --show-log"; the remaining flags may appear
        /// in any order.
        /// </summary>
        private static void Run(string[] args)
        {
            var modes = new[]
                        {
                            AllMode,
                            UserDataMode,
                            PatchMode,
                            UserTheoryMode,
                            AllFromBranchesMode,
                            PatchFromBranchesMode,
                            CreateEmptyTicketsDbMode,
                            MigrateSettingsMode
                        };

            // проверяем режим работы
            if (args.Length < 2 || args[0] != ModeKey || !modes.Contains(args[1]))
            {
                Console.WriteLine($"Укажите режим используя '{ModeKey} {string.Join("|", modes)}'");
                return;
            }


            // получаем режим
            var mode = args[1];

            // проверяем отобразить ли лог миграции
            _showLog = args.Contains(ShowLogKey);

            // если указана миграция базы настроек - работаем с ней и выходим
            if (mode == MigrateSettingsMode)
            {
                // Every argument not starting with "--" counts as a path, and that includes the
                // mode value itself; taking the last four skips it. Example: "--mode settings
                // s.xml a.sqlite3 b.sqlite3 c.sqlite3" gives paths [settings, s.xml, a.sqlite3,
                // b.sqlite3, c.sqlite3]. So s.xml is the settings file, and the next three are the
                // new main, theory and tickets paths.
                var paths = args.Where(it => !it.StartsWith("--")).ToArray();
                var settingsFilePath = paths[paths.Length - 4];
                var newDbPath = paths[paths.Length - 3];
                var newUserTheoryDbPath = paths[paths.Length - 2];
                var newTicketsDbPath = paths[paths.Length - 1];

                MigrateSettings(newDbPath, newUserTheoryDbPath, newTicketsDbPath, settingsFilePath);
                return;
            }

            // если режим для миграции при патче, то заменяем режим на полный и работаем с новыми путями
            if (mode == PatchMode || mode == PatchFromBranchesMode)
            {
                Log("Производим миграцию базы при обновлении приложения");

                // In patch modes the last argument must be the folder holding the databases. It
                // replaces the default before the file checks below and before the default paths
                // are built.
                _databaseFolder = args.Last();

                // если есть файл content.sdf результата и нет файла database.sdf, значит пользовательские данных не было, удаляем файл и выходим
                if (File.Exists(Path.Combine(_databaseFolder, SsceContentFile))
                 && !File.Exists(Path.Combine(_databaseFolder, SsceDatabaseFile)))
                {
                    Log("Целевая база не содержит пользовательских данных");

                    // content.sdf is deleted only when --delete-source is given. Either way,
                    // nothing is migrated in this branch.
                    if (args.Contains(DeleteSourceKey))
                    {
                        Log("Удаляем старую базу");
                        File.Delete(Path.Combine(_databaseFolder, SsceContentFile));
                    }

                    return;
                }

                // An existing database.sqlite3 in the folder ends the run, so a repeated patch
                // invocation does not copy into that file again.
                if (File.Exists(Path.Combine(_databaseFolder, SqLiteDatabaseFile)))
                {
                    Log("Обновленная база уже существует");
                    return;
                }

                // After these checks a patch run behaves exactly like all or all-b, including the
                // later --sdf and --sqlite overrides and the delete-source handling.
                mode = mode == PatchMode ? AllMode : AllFromBranchesMode;
            }

            // задаем пути к базам по умолчанию
            _sscePath = Path.Combine(_databaseFolder, SsceDatabaseFile);
            _sqlitePath = Path.Combine(_databaseFolder, SqLiteDatabaseFile);

            // если есть флаг задания пути к sdf
            var sdfKeyIndex = Array.IndexOf(args, SdfKey);
            // The length check makes sure a value follows the switch. A trailing --sdf with
            // nothing after it is ignored, and the default path stays.
            if (sdfKeyIndex != -1 && args.Length >= sdfKeyIndex + 2)
            {
                _sscePath = args[sdfKeyIndex + 1];
            }

            // если есть флаг задания пути к sqlite3
            var sqliteKeyIndex = Array.IndexOf(args, SqliteKey);
            if (sqliteKeyIndex != -1 && args.Length >= sqliteKeyIndex + 2)
            {
                _sqlitePath = args[sqliteKeyIndex + 1];
            }

            // если задан режим создания БД
            if (mode == CreateEmptyTicketsDbMode)
            {
                // Needs only _sqlitePath; the SQL Compact file is neither opened nor upgraded.
                CreateEmptyTicketsDb();

                // выходим из процесса
                return;
            }

            // если задан режим переноса данных теории
            if (mode == UserTheoryMode)
            {
                // The theory, branches and master copies all go through
                // CopyContentFromSsceToSqlite. It passes the mode on to the copy routine.
                CopyContentFromSsceToSqlite(mode, CopyTheoryContext, args.Contains(DeleteSourceKey));

                // выходим из процесса
                return;
            }

            // если задан режим переноса данных из филиалов
            if (mode == AllFromBranchesMode)
            {
                CopyContentFromSsceToSqlite(mode, CopyBranchesContext, args.Contains(DeleteSourceKey));

                // выходим из процесса
                return;
            }

            // в режиме полной миграции переносим версии, типы тестов, категории, вопросы и ответы, затем usr данные
            // иначе переносим только usr данные

            CopyContentFromSsceToSqlite(mode, CopyMasterContext, args.Contains(DeleteSourceKey));
        }

        /// <summary>
        /// Updates three path elements in the settings XML, all in the namespace held in
        /// elementNamespace. DBPath and DBUserTheoryPath are changed only if present, while
        /// DBTicketsPath is created when missing. Any failure, including a missing Settings
        /// element, is logged and rethrown, so Main returns 1.
        /// </summary>
        private static void MigrateSettings(string newDbPath, string newUserTheoryDbPath, string newTicketsDbPath,
            string settingsFilePath)
        {
            try
            {
                // Load the XML file
                var doc = XDocument.Load(settingsFilePath);
                string elementNamespace = "{http://tempuri.org/SettingsFile.xsd}";

                // Get the Settings element
                var settingsElement = doc.Element(elementNamespace + "SettingsFile")
                    ?.Element(elementNamespace + "Settings");

                // Both SettingsFile and its Settings child must exist. The null-conditional above
                // turns a missing root into null here as well.
                if (settingsElement == null)
                {
                    Log("Invalid XML structure: Settings element not found.");
                    throw new InvalidDataException("Settings element not found.");
                }

                // Update DBPath value
                var dbPathElement = settingsElement.Element(elementNamespace + "DBPath");
                if (dbPathElement != null)
                {
                    dbPathElement.Value = newDbPath;
                }

                // Update DBUserTheoryPath value
                var dbUserTheoryPathElement = settingsElement.Element(elementNamespace + "DBUserTheoryPath");
                if (dbUserTheoryPathElement != null)
                {
                    dbUserTheoryPathElement.Value = newUserTheoryDbPath;
                }

                // Update or add DBTicketsPath value
                var dbTicketsPathElement = settingsElement.Element(elementNamespace + "DBTicketsPath");
                if (dbTicketsPathElement != null)
                {
                    dbTicketsPathElement.Value = newTicketsDbPath;
                }
                else
                {
                    // The new element is appended after all existing children of Settings, whereas
                    // an element that already exists is updated in place.
                    settingsElement.Add(new XElement(elementNamespace + "DBTicketsPath", newTicketsDbPath));
                }

                // Save the updated XML file
                doc.Save(settingsFilePath);
                Log("Миграция файла настроек прошла успешно.");
            }
            catch (Exception ex)
            {
                Log("При миграции файла настроек возникла ошибка: " + ex.Message);
                throw;
            }
        }



        /// <summary>
        /// Shared frame for the copy modes: make sure the source opens, run the copy routine, then
        /// decide whether to delete the source. Copy stages report failures through _hasCopyErrors
        /// instead of throwing, so the check below is where a failed stage turns into an exception
        /// and makes Main return 1.
        /// </summary>
        private static void CopyContentFromSsceToSqlite(string mode, Action<string> copyAction, bool deleteSource = false)
        {
            // замеряем время выполнения
            var stopwatch = new Stopwatch();

            Log("Проверяем версию SqlCompact базы");
            // Runs before copyAction so that every later SqlCeConnection opens a file in the
            // current format.
            TryUpgradeSqlCeTo40();

            // переносим данные
            Log($"Начинаем копировать данные из {_sscePath} в {_sqlitePath}");
            stopwatch.Start();
            // Only CopyMasterContext reads the mode string, to choose between the full set of
            // tables and the user-data-only set.
            copyAction(mode);

            Log($"Копирование завершено. Затрачено: {stopwatch.Elapsed}");
            stopwatch.Stop();

            // Checked before the delete step, so a source with any failed stage is kept even when
            // --delete-source was given.
            if (_hasCopyErrors)
                throw new Exception("При копировании данных возникли ошибки, исходная база не удалена");

            // если задано удалить старую базу
            if (!deleteSource)
            {
                // выходим
                return;
            }

            Log("Удаляем исходную базу...");
            // Only the file at _sscePath is removed; content.sdf is not touched by this step.
            File.Delete(_sscePath);
            Log("Удаление завершено");
        }

        #region Migration methods

        /// <summary>
        /// Copies chapters before articles, each through ContextMigrator with a plain property copy
        /// and no filter.
        /// </summary>
        private static void CopyTheoryContext(string mode)
        {
            var migrator = new ContextMigrator<TheoryContext>((connection, isOwner) => new TheoryContext(connection, isOwner));

            migrator.Migrate(context => context.TheoryChapters, Copy, "Копируем главы теории");
            migrator.Migrate(context => context.TheoryArticles, Copy, "Копируем статьи теории");
        }

        /// <summary>
        /// In all mode the read-only content is copied first: versions, registry, test types,
        /// categories, shared images, links, read-only tickets, questions and answers. In every
        /// mode the user-owned images, tickets, questions and answers follow, then school, people,
        /// groups, exams and results. Each call is an independent stage, so a failure in one does
        /// not stop the next.
        /// </summary>
        private static void CopyMasterContext(string mode)
        {
            var migrator = new ContextMigrator<Context>((connection, isOwner) => new Context(connection, isOwner));

            if (mode == AllMode)
            {
                migrator.Migrate(context => context.DBVersions, Copy, "Копируем версии базы данных");

                // Runs right after DBVersions and only in all mode, so a user-data run never
                // creates the SystemRegistry table in the target.
                MigrateDbVersion();

                migrator.Migrate(context => context.TestTypes, Copy, "Копируем типы тестирований");
                migrator.Migrate(context => context.TicketCategories, Copy, "Копируем категории билетов");
                // Together with the IsUserOwner == true stage below, this splits images into
                // shared and user-owned rows. Tickets, questions and answers get the same split by
                // IsReadOnly, with answers judged by their question.
                migrator.Migrate(context => context.Images, Copy, "Копируем изображения", it => it.IsUserOwner == false); // фильтруем только общие
                migrator.Migrate(context => context.QuestionCategories, Copy, "Копируем категории вопросов");

                migrator.Migrate(context => context.TestTypesToTicketCategoriesLinks, Copy, "Копируем связи типов тестов и категорий билетов");
                migrator.Migrate(context => context.Tickets, Copy, "Копируем билеты", it => it.IsReadOnly);

                migrator.Migrate(context => context.Questions, Copy, "Копируем данные вопросов", it => it.IsReadOnly);
                migrator.Migrate(context => context.Answers, Copy, "Копируем данные ответов", it => it.Question.IsReadOnly);
            }

            // These four stages run in both all and user-data modes and carry the rows that the
            // full-mode stages above filtered out.
            migrator.Migrate(context => context.Images, Copy, "Копируем изображения", it => it.IsUserOwner == true); // фильтруем только пользовательские
            migrator.Migrate(context => context.Tickets, Copy, "Копируем билеты", it => it.IsReadOnly == false);

            migrator.Migrate(context => context.Questions, Copy, "Копируем данные вопросов", it => it.IsReadOnly == false);
            migrator.Migrate(context => context.Answers, Copy, "Копируем данные ответов", it => it.Question.IsReadOnly == false);

            // Image mappings and every stage after this one run without a filter.
            migrator.Migrate(context => context.ImageMappings, Copy, "Копируем маппинги изображений");

            migrator.Migrate(context => context.Schools, Copy, "Копируем данные организации");
            migrator.Migrate(context => context.Instructors, Copy, "Копируем данные преподавателей");
            migrator.Migrate(context => context.Groups, Copy, "Копируем данные групп");
            migrator.Migrate(context => context.Students, Copy, "Копируем данные кандидатов");
            migrator.Migrate(context => context.InstructorsToGroupsLinks, Copy, "Копируем связи групп и преподавателей");

            migrator.Migrate(context => context.Exams, Copy, "Копируем данные экзаменов");

            migrator.Migrate(context => context.ExamQuestions, Copy, "Копируем связи вопросов и экзаменов");
            migrator.Migrate(context => context.ExamStudents, Copy, "Копируем связи кандидатов и экзаменов");

            migrator.Migrate(context => context.TestResults, Copy, "Копируем результаты тестов");
            migrator.Migrate(context => context.ShadowAnswers, Copy, "Копируем теневые ответы");

            migrator.Migrate(context => context.InstructorTickets, Copy, "Копируем билеты инструкторов");
        }

        /// <summary>
        /// Copies from the branches model into Context, building each target entity field by field
        /// instead of using Copy. It writes a fixed database version row, a placeholder ticket
        /// category, a placeholder test type and their link directly. Every ticket is assigned to
        /// that test type, and instructor tickets are derived from tickets that name an instructor.
        /// The mode argument is not read.
        /// </summary>
        private static void CopyBranchesContext(string mode)
        {
            // This context stays open for the whole method because the ExamQuestions converter
            // queries its Tickets set.
            using (var slingerContext = new databaseEntities(BranchesConnectionString))
            using (var sqliteConnection = new SQLiteConnection(SqLiteConnectionString))
            {
                sqliteConnection.Open();

                var targetContext = new Context(sqliteConnection, true);
                // Each Migrate call below opens its own source and target contexts, separate from
                // slingerContext and targetContext here.
                var migrator = new BranchesContextMigrator<Context>(connectionString => new databaseEntities(connectionString), (connection, isOwner) => new Context(connection, isOwner));

                // создаем версию базы данных
                var dbVersion = new DbVersion
                                {
                                    Id = 1,
                                    Version = 1,
                                    ContentVersion = "00000001",
                                    UpdateTime = DateTime.Now
                                };
                // Saved at once, so the version row is already in the file when the first Migrate
                // opens its own connection.
                targetContext.DBVersions.Add(dbVersion);
                targetContext.SaveChanges();

                migrator.Migrate<QuestionCategories, QuestionCategory>(it => it.QuestionCategories, it => it.QuestionCategories,
                    slingerQuestionCategory => new QuestionCategory
                                               {
                                                   Id = slingerQuestionCategory.id,
                                                   Name = slingerQuestionCategory.name,
                                                   Ordinal = slingerQuestionCategory.ordinal
                                               },
                    "Копируем категории вопросов");

                migrator.Migrate<Images, Image>(it => it.Images, it => it.Images,
                    slingerImage => new Image
                                    {
                                        Id = slingerImage.id,
                                        IsUserOwner = slingerImage.IsUserOwner,
                                        Name = slingerImage.name,
                                        CategoryId = slingerImage.categoryId,
                                        BigImage = slingerImage.bigImage,
                                        SmallImage = slingerImage.smallImage
                                    },
                    "Копируем изображения");

                // создаем категорию теста
                var noneTicketCategory = GetEmptyTicketCategory();
                // The placeholder category and test type are saved one after the other, each with
                // its own SaveChanges. The link is added only after both exist.
                Log("Создаем категории тестов");
                targetContext.TicketCategories.Add(noneTicketCategory);
                targetContext.SaveChanges();

                // создаем тип теста
                var noneTestType = GetEmptyTestType();
                Log("Создаем типы тестов");
                targetContext.TestTypes.Add(noneTestType);
                targetContext.SaveChanges();

                // создаем связы категорий и типов тестов
                var testTypesToTicketCategoriesLink = new TestTypesToTicketCategoriesLink
                                                      {
                                                          TestTypeId = noneTestType.Id,
                                                          TicketCategoryId = noneTicketCategory.Id
                                                      };
                Log("Создаем связи типов тестов и категорий");
                targetContext.TestTypesToTicketCategoriesLinks.Add(testTypesToTicketCategoriesLink);
                targetContext.SaveChanges();

                // Every ticket gets the placeholder test type, whatever it had in the source.
                migrator.Migrate<Tickets, Ticket>(it => it.Tickets, it => it.Tickets,
                    slingerTicket => new Ticket
                                     {
                                         Id = slingerTicket.id,
                                         Name = slingerTicket.name,
                                         TestTypeId = noneTestType.Id,
                                         IsArchive = slingerTicket.isArchive,
                                         IsReadOnly = slingerTicket.isReadOnly,
                                         TestKind = slingerTicket.TestKind
                                     },
                    "Копируем билеты");
                
                // Reads Tickets a second time and produces one InstructorTicket for each ticket
                // whose instructors_id has a value; the filter makes the .Value read succeed. Each
                // row gets a new Guid as its key and the placeholder category.
                migrator.Migrate<Tickets, InstructorTicket>(it => it.Tickets, it => it.InstructorTickets,
                    it => new InstructorTicket
                          {
                              Id = Guid.NewGuid(),
                              InstructorId = it.instructors_id.Value,
                              TicketId = it.id,
                              TicketCategoryId = noneTicketCategory.Id
                          },
                    "Копируем билеты инструкторов", it => it.instructors_id != null);


                migrator.Migrate<Questions, Question>(it => it.Questions, it => it.Questions,
                    slingerQuestion => new Question
                                       {
                                           Id = slingerQuestion.id,
                                           CategoryId = slingerQuestion.categoryId,
                                           IsArchive = slingerQuestion.isArchive,
                                           IsReadOnly = slingerQuestion.isReadOnly,
                                           Comments = slingerQuestion.comments,
                                           Text = slingerQuestion.text,
                                           ImageId = slingerQuestion.imageId,
                                           TicketId = slingerQuestion.ticket_id,
                                           OriginalNum = slingerQuestion.OriginalNum
                                       },
                    "Копируем вопросы");

                migrator.Migrate<Answers, Answer>(it => it.Answers, it => it.Answers,
                    slingerAnswer => new Answer
                                     {
                                         Id = slingerAnswer.id,
                                         Text = slingerAnswer.text,
                                         IsCorrect = slingerAnswer.isCorrect,
                                         QuestionId = slingerAnswer.questionId,
                                         OrdinalNumber = slingerAnswer.ordinalNumber
                                     },
                    "Копируем ответы");

                // School, instructors, groups, students and their links keep their source ids.
                // Foreign keys copied as plain ids in the later stages therefore refer to the same
                // values.
                migrator.Migrate<RalviDor.DB.School, School>(context => context.School, it => it.Schools,
                    it => new School
                       {
                           Id = it.id,
                           Name = it.name,
                           Inn = it.inn,
                           Lic = it.lic,
                           LicDtBegin = it.lic_dt_begin,
                           LicDtEnd = it.lic_dt_end
                       },
                    "Копируем данные организации");
                migrator.Migrate<Instructors, Instructor>(context => context.Instructors, it => it.Instructors,
                    it => new Instructor
                          {
                              Id = it.id,
                              Nick = it.nick,
                              Password = it.password,
                              FirstName = it.first_name,
                              JobStatus = it.JobStatus,
                              JobTitle = it.JobTitle,
                              LastName = it.last_name,
                              MidName = it.mid_name,
                              SavePassword = it.savepasw,
                              UserType = it.UserType,
                              WorkPlace = it.WorkPlace
                          },
                    "Копируем данные преподавателей");

                migrator.Migrate<Groups, Group>(context => context.Groups, it => it.Groups,
                    it => new Group
                          {
                              Id = it.id,
                              Name = it.name,
                              IsArchive = it.IsArchive,
                              Created = it.created,
                              FromDate = it.fromDate,
                              ToDate = it.toDate
                          },
                    "Копируем данные групп");

                migrator.Migrate<Students, Student>(context => context.Students, it => it.Students,
                    it => new Student
                          {
                              Id = it.id,
                              Name = it.name,
                              Birthday = it.birthday,
                              Code = it.code,
                              IsArchive = it.IsArchive,
                              CardNumber = it.card_number,
                              CategoryType = it.category_type,
                              DocDt = it.doc_dt,
                              DocNumber = it.doc_number,
                              DocOrg = it.doc_org,
                              DocSerial = it.doc_serial,
                              GroupId = it.groupId,
                              JobPlace = it.jobPlace
                          },
                    "Копируем данные кандидатов");

                migrator.Migrate<InstructorsToGroupsLinks, InstructorsToGroupsLink>(context => context.InstructorsToGroupsLinks,
                    it => it.InstructorsToGroupsLinks,
                    it => new InstructorsToGroupsLink
                          {
                              Id = it.id,
                              InstructorsId = it.Instructors_id,
                              GroupsId = it.Groups_id
                          },
                    "Копируем связи групп и преподавателей");

                // The instructor id is read through InstructorsReference rather than from a scalar
                // column.
                migrator.Migrate<RalviDor.DB.Exam, Exam>(context => context.Exam, it => it.Exams,
                    it => new Exam
                          {
                              Id = it.id,
                              InstructorId = it.InstructorsReference.Value.id,
                              Dt = it.dt,
                              Metodik = it.metodik,
                              ErrorCount = it.errorCount,
                              TimeLimit = it.timeLimit,
                              IsRandomAnswersTicket = it.isRandomAnswersTicket,
                          },
                    "Копируем данные экзаменов");

                // When Ticket_id is null, the ticket is looked up by TicketName in slingerContext
                // and the first match is taken. If no ticket has that name, First throws and the
                // whole stage is reported as failed.
                migrator.Migrate<ExamQuestions, ExamQuestion>(context => context.ExamQuestions, it => it.ExamQuestions,
                    it => new ExamQuestion
                          {
                              Id = it.id,
                              CategoryId = it.CategoryId,
                              Comments = it.Comments,
                              Text = it.Text,
                              TicketId = it.Ticket_id != null ? it.Ticket_id.Value : slingerContext.Tickets.First(t => t.name == it.TicketName).id,
                              OriginalNum = it.OriginalNum,
                              IsReadOnly = it.IsReadOnly,
                              ImageId = it.ImageId,
                              CreationTime = it.CreationTime
                          },
                    "Копируем связи вопросов и экзаменов");

                // QuestionId falls back to ExamQuestion.OriginalQuestionId when QuestionsReference
                // holds no value. ExamId, StudentId and ExamQuestionId are read from their
                // references.
                migrator.Migrate<ExamStudents, ExamStudent>(context => context.ExamStudents, it => it.ExamStudents,
                    it => new ExamStudent
                          {
                              Id = it.id,
                              IsCorrect = it.isCorrect,
                              AnswerNumber = it.answerNumber,
                              QuestionId = it.QuestionsReference.Value?.id ?? it.ExamQuestion.OriginalQuestionId,
                              ExamId = it.ExamReference.Value.id,
                              IsBonus = it.isBonus,
                              StudentId = it.StudentsReference.Value.id,
                              TestingNum = it.testing_num,
                              ExamQuestionId = it.ExamQuestionReference.Value.id
                          },
                    "Копируем связи кандидатов и экзаменов");

                migrator.Migrate<TestResults, TestResult>(context => context.TestResults, it => it.TestResults,
                    it => new TestResult
                          {
                              Id = it.id,
                              QuestionId = it.Question_Id,
                              StudentId = it.Student_id,
                              TicketId = it.Ticket_id,
                              TestDt = it.test_dt,
                              AnswerTime = it.AnswerTime,
                              AnwserNumber = it.AnwserNumber,
                              IsRightAnswer = it.isRightAnswer
                          },
                    "Копируем результаты тестов");

                // Final branches stage; as in ExamStudents, ExamQuestionId comes from the
                // reference.
                migrator.Migrate<RalviDor.DB.ShadowAnswer, ShadowAnswer>(it => it.ShadowAnswers, it => it.ShadowAnswers,
                    it => new ShadowAnswer
                          {
                              Id = it.id,
                              Text = it.text,
                              IsCorrect = it.isCorrect,
                              OrdinalNumber = it.ordinalNumber,
                              ExamQuestionId = it.ExamQuestionReference.Value.id
                          },
                    "Копируем теневые ответы");
            }
        }

        /// <summary>
        /// Writes only the placeholder category, test type and their link into the SQLite file at
        /// _sqlitePath. It uses the same order and the same separate saves as CopyBranchesContext.
        /// </summary>
        private static void CreateEmptyTicketsDb()
        {
            using (var connection = new SQLiteConnection(SqLiteConnectionString))
            {
                connection.Open();

                var targetContext = new Context(connection, true);

                // создаем категорию теста
                var noneTicketCategory = GetEmptyTicketCategory();
                Log("Создаем категории тестов");
                targetContext.TicketCategories.Add(noneTicketCategory);
                targetContext.SaveChanges();

                // создаем тип теста
                var noneTestType = GetEmptyTestType();
                Log("Создаем типы тестов");
                targetContext.TestTypes.Add(noneTestType);
                targetContext.SaveChanges();

                // создаем связы категорий и типов тестов
                var testTypesToTicketCategoriesLink = new TestTypesToTicketCategoriesLink
                {
                    TestTypeId = noneTestType.Id,
                    TicketCategoryId = noneTicketCategory.Id
                };
                targetContext.TestTypesToTicketCategoriesLinks.Add(testTypesToTicketCategoriesLink);
                targetContext.SaveChanges();
            }
        }

        /// <summary>
        /// Returns a new instance on each call with a fixed Guid and the name "none".
        /// GetEmptyTicketCategory uses the same Guid for a row in a different table.
        /// </summary>
        private static TestType GetEmptyTestType()
        {
            return new TestType
            {
                Id = Guid.Parse("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF"),
                Name = "none"
            };
        }

        /// <summary>
        /// OrdinalNum 0, with the same fixed Guid as the placeholder test type.
        /// </summary>
        private static TicketCategory GetEmptyTicketCategory()
        {
            return new TicketCategory
            {
                Id = Guid.Parse("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF"),
                Name = "none",
                OrdinalNum = 0
            };
        }

        /// <summary>
        /// Copies the SystemRegistry rows by hand, since no migrator stage covers this table. It
        /// reads all rows into memory, creates the table in the target with KEY as primary key,
        /// then inserts them with one parameterised command. A DbException at any point, such as
        /// the table already existing, is logged and sets _hasCopyErrors; rows inserted before it
        /// remain.
        /// </summary>
        private static void MigrateDbVersion()
        {
            using (var sourceConnection = new SqlCeConnection(SsceConnectionString))
            using (var targetConnection = new SQLiteConnection(SqLiteConnectionString))
            {
                try
                {
                    sourceConnection.Open();
                    targetConnection.Open();

                    var registryDatas = new List<SystemRegistryData>();

                    Log("Ищем информацию о версиях в SystemRegistry...");
                    using (var command = sourceConnection.CreateCommand())
                    {
                        command.CommandText = "Select * from SystemRegistry";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var key = (string)reader["KEY"];
                                // A NULL VALUE becomes null through the as-cast and is written
                                // back as DBNull below. KEY is cast directly, so it must not be
                                // NULL.
                                var value = reader["VALUE"] as string;

                                var registryData = new SystemRegistryData
                                                   {
                                                       KEY = key,
                                                       VALUE = value
                                                   };

                                registryDatas.Add(registryData);

                                Log($"Найдена запись о версии: {registryData}");
                            }
                        }
                    }

                    using (var command = targetConnection.CreateCommand())
                    {
                        Log("Создаем таблицу SystemRegistry в целевой базе...");
                        command.CommandText =
                            "CREATE TABLE SystemRegistry (KEY NVARCHAR(512) NOT NULL PRIMARY KEY, VALUE NVARCHAR(512))";
                        command.ExecuteNonQuery();
                    }

                    using (var command = targetConnection.CreateCommand())
                    {
                        Log("Переносим данные в целевую базу...");
                        // The command and its two parameters are created once; only the parameter
                        // values change for each row.
                        command.CommandText = "INSERT INTO SystemRegistry (KEY, VALUE) VALUES (@key, @value);";
                        var keyParameter = command.Parameters.Add("@key", DbType.String);
                        var valueParameter = command.Parameters.Add("@value", DbType.String);

                        foreach (var registryData in registryDatas)
                        {
                            keyParameter.Value = registryData.KEY;
                            // The object cast lets ?? combine a string with DBNull.Value.
                            valueParameter.Value = (object)registryData.VALUE ?? DBNull.Value;
                            command.ExecuteNonQuery();
                        }
                    }

                    Log("Копирование информации о версиях завершено");
                }
                catch (DbException exception)
                {
                    _hasCopyErrors = true;
                    Log("Ошибка: " + exception.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Copies one entity set per Migrate call between two contexts of the same type, which the
        /// factory builds over a SQL Compact source and an SQLite target. Each call opens and
        /// disposes its own contexts, so calls do not share state beyond the static error flag.
        /// </summary>
        private class ContextMigrator<TContext> where TContext: DbContext
        {
            private Func<System.Data.Common.DbConnection, bool, TContext> _contextFactory;

            public ContextMigrator(Func<System.Data.Common.DbConnection, bool, TContext> contextFactory)
            {
                this._contextFactory = contextFactory;
            }

            /// <summary>
            /// Reads the set untracked and applies the optional filter. Because the filter is an
            /// expression, Where stays on IQueryable and becomes part of the query. Each entity is
            /// converted by entityConverter and added to the same set of the target. Exceptions are
            /// caught, logged with the stage name and inner message, and recorded in
            /// _hasCopyErrors, so the caller moves on to the next stage.
            /// </summary>
            public void Migrate<TEntity>(Func<TContext, System.Data.Entity.IDbSet<TEntity>> dbSetSelector, Func<TEntity, TEntity> entityConverter,
                string stageName = null, Expression<Func<TEntity, bool>> filter = null)
                where TEntity : class
            {
                TContext sourceContext = null, targetContext = null;
                try
                {
                    // Both contexts receive true as the second factory argument, and both are
                    // disposed in finally.
                    sourceContext = _contextFactory.Invoke(new SqlCeConnection(SsceConnectionString), true);

                    var connection = new SQLiteConnection(SqLiteConnectionString);
                    connection.Open();
                    targetContext = _contextFactory.Invoke(connection, true);

                    // With automatic change detection off, Add does not scan all tracked entities
                    // on each call, which keeps the cost per record flat in long loops.
                    sourceContext.Configuration.AutoDetectChangesEnabled = false;
                    targetContext.Configuration.AutoDetectChangesEnabled = false;

                    var sourceDbset = dbSetSelector(sourceContext).AsNoTracking();
                    var iteration = 0;

                    var selection = filter == null ? sourceDbset : sourceDbset.Where(filter);
                    // Count runs as a separate query from the enumeration below. It feeds the
                    // progress text and the empty-set exit.
                    var count = selection.Count();

                    // An empty selection logs a note and returns, and finally still disposes both
                    // contexts.
                    if (count == 0)
                    {
                        Log(stageName == null ? string.Empty : $"{stageName}: выборка пуста");
                        return;
                    }

                    foreach (var sourceEntity in selection)
                    {
                        iteration++;

                        // Saves before the current entity is added, so the first batch holds 499
                        // rows and later batches hold 500. Example with 1200 rows: the save at
                        // iteration 500 writes 499, the save at 1000 writes 500, and the final
                        // SaveChanges writes the remaining 201. The new context starts empty, so
                        // entities tracked in earlier batches are released.
                        if (iteration % RecordsToCommit == 0)
                        {
                            // сохраняем записи
                            targetContext.SaveChanges();
                            targetContext.Dispose();

                            // Убираем запись из памяти
                            GC.Collect();

                            // Инициализируем новый контекст, так как при записи 500k+ записей схема перестает работать
                            // после 100 сохранений
                            connection = new SQLiteConnection(SqLiteConnectionString);
                            connection.Open();
                            targetContext = _contextFactory.Invoke(connection, true);
                        }

                        // The progress line is cleared and rewritten without a newline, so it
                        // updates in place; the Log(string.Empty) after the loop ends it.
                        ClearLogLine();
                        Log(stageName == null ? string.Empty : $"{stageName}. " + $"Обрабатываем запись {iteration} из {count}",
                            true);

                        // With Copy as the converter, the target gets a new instance rather than
                        // the object read from the source context.
                        var targetEntity = entityConverter(sourceEntity);
                        dbSetSelector(targetContext).Add(targetEntity);
                    }

                    // Rows saved by earlier batches stay in the SQLite file even if this final
                    // save or anything after it fails.
                    targetContext.SaveChanges();

                    sourceContext.Dispose();
                    targetContext.Dispose();
                    Log(string.Empty);

                    // принудительно очистим память, так как после обработки каждой таблицы памяти тратится сильно много
                    GC.Collect();
                }
                catch (Exception exception)
                {
                    // The flag is set in every case, but the message is logged only when stageName
                    // is not null.
                    _hasCopyErrors = true;
                    Log(stageName == null
                        ? string.Empty
                        : $"{stageName}. Ошибка: {exception.Message}. {exception.InnerException?.Message}");
                }
                finally
                {
                    sourceContext?.Dispose();
                    targetContext?.Dispose();
                }
            }
        }

        /// <summary>
        /// Same batching loop as ContextMigrator, but the source is a databaseEntities built from a
        /// connection string, and the converter maps between different entity types.
        /// </summary>
        private class BranchesContextMigrator<TContext> where TContext : DbContext
        {
            private Func<System.Data.Common.DbConnection, bool, TContext> _contextFactory;
            private Func<string, databaseEntities> _branchesContextFactory;

            public BranchesContextMigrator(Func<string, databaseEntities> branchesContextFactory,
                Func<System.Data.Common.DbConnection, bool, TContext> contextFactory)
            {
                this._contextFactory = contextFactory;
                this._branchesContextFactory = branchesContextFactory;
            }

            /// <summary>
            /// The source selector returns an ObjectSet from databaseEntities, while the target set
            /// comes from TContext. Only the target context has change detection turned off.
            /// </summary>
            public void Migrate<TBranchEntity, TEntity>(Func<databaseEntities, ObjectSet<TBranchEntity>> branchSetSelector,
                Func<TContext, System.Data.Entity.IDbSet<TEntity>> dbSetSelector, Func<TBranchEntity, TEntity> entityConverter,
                string stageName = null, Expression<Func<TBranchEntity, bool>> filter = null)
                where TBranchEntity : class
                where TEntity : class
            {
                databaseEntities sourceContext = null;
                TContext targetContext = null;
                try
                {
                    // Each call gets a new source context, built from the same
                    // BranchesConnectionString as the one held open in CopyBranchesContext.
                    sourceContext = _branchesContextFactory(BranchesConnectionString);
                    var connection = new SQLiteConnection(SqLiteConnectionString);
                    connection.Open();
                    targetContext = _contextFactory.Invoke(connection, true);

                    targetContext.Configuration.AutoDetectChangesEnabled = false;

                    var sourceDbset = branchSetSelector(sourceContext).AsNoTracking();
                    var iteration = 0;

                    var selection = filter == null ? sourceDbset : sourceDbset.Where(filter);
                    var count = selection.Count();

                    // IsNullOrEmpty is used here, so an empty stage name also suppresses the note,
                    // unlike in ContextMigrator.
                    if (count == 0)
                    {
                        Log(string.IsNullOrEmpty(stageName) ? string.Empty : $"{stageName}: выборка пуста");
                        return;
                    }

                    foreach (var sourceEntity in selection)
                    {
                        iteration++;

                        if (iteration % RecordsToCommit == 0)
                        {
                            // сохраняем записи
                            targetContext.SaveChanges();
                            targetContext.Dispose();

                            // Убираем запись из памяти
                            GC.Collect();

                            // Инициализируем новый контекст, так как при записи 500k+ записей схема перестает работать
                            // после 100 сохранений
                            connection = new SQLiteConnection(SqLiteConnectionString);
                            connection.Open();
                            targetContext = _contextFactory.Invoke(connection, true);
                        }

                        ClearLogLine();
                        Log(string.IsNullOrEmpty(stageName) ? string.Empty : $"{stageName}. " + $"Обрабатываем запись {iteration} из {count}",
                            true);

                        // Converters may read references or query other contexts. An exception
                        // there ends the stage through the catch below.
                        var targetEntity = entityConverter(sourceEntity);
                        dbSetSelector(targetContext).Add(targetEntity);
                    }

                    targetContext.SaveChanges();

                    sourceContext.Dispose();
                    targetContext.Dispose();
                    Log(string.Empty);

                    // принудительно очистим память, так как после обработки каждой таблицы памяти тратится сильно много
                    GC.Collect();
                }
                catch (Exception exception)
                {
                    // Setting the flag here is what later keeps CopyContentFromSsceToSqlite from
                    // deleting the source file.
                    _hasCopyErrors = true;
                    Log(string.IsNullOrEmpty(stageName)
                        ? string.Empty
                        : $"{stageName}. Ошибка: {exception.Message}. { exception.InnerException?.Message}");
                }
                finally
                {
                    sourceContext?.Dispose();
                    targetContext?.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes only when --show-log was given. With singleLine it uses Write, leaving the cursor
        /// on the same row for the next ClearLogLine.
        /// </summary>
        private static void Log(string message, bool singleLine = false)
        {
            if (!_showLog)
                return;

            if (singleLine)
            {
                Console.Write(message);
                return;
            }

            Console.WriteLine(message);
        }

        /// <summary>
        /// Overwrites the current console row with spaces across the buffer width and returns the
        /// cursor to the start of that row.
        /// </summary>
        private static void ClearLogLine()
        {
            if (!_showLog)
                return;

            var currentLineCursor = Console.CursorTop;
            Console.SetCursorPosition(0, currentLineCursor);
            Console.Write(new string(' ', Console.BufferWidth));
            Console.SetCursorPosition(0, currentLineCursor);
        }

        #region Private Members

        /// <summary>
        /// Single source of the password for all three connection strings, so the SQLite target
        /// uses the same password as the SQL Compact source.
        /// </summary>
        private static string GetPassword()
        {
            return "<database-password>";
        }

        /// <summary>
        /// Creates a new TEntity and copies the value of each selected public property from entity.
        /// Reference-typed values such as arrays are assigned as they are, so the source and the
        /// copy share them.
        /// </summary>
        private static TEntity Copy<TEntity>(TEntity entity)
            where TEntity : class, new()
        {
            var instance = new TEntity();
            // Keeps properties that have a setter, lack NotMapped, and whose getter is either not
            // virtual or virtual but final, as interface implementations are. Overridable virtual
            // properties are left at their default value.
            var properties = typeof(TEntity).GetProperties()
                .Where(it => (!it.GetMethod.IsVirtual || it.GetMethod.IsFinal) && it.CanWrite &&
                             it.CustomAttributes.All(a => a.AttributeType != typeof(NotMappedAttribute))).ToArray();

            foreach (var propertyInfo in properties)
            {
                propertyInfo.SetValue(instance, propertyInfo.GetValue(entity));
            }

            return instance;
        }

        /// <summary>
        /// Opens the source once as a test. On SqlCeException it runs SqlCeEngine.Upgrade and calls
        /// itself with attemptApplied set to true. A second failure is rethrown, so the recursion
        /// is at most two calls deep and Main reports the error.
        /// </summary>
        private static void TryUpgradeSqlCeTo40(bool attemptApplied = false)
        {
            try
            {
                using (var sourceConnection = new SqlCeConnection(SsceConnectionString))
                {
                    sourceConnection.Open();
                }
            }
            catch (SqlCeException)
            {
                // пробуем один раз еще запустить, на всякий случай, если не сработает обновимся до 4.0
                if (attemptApplied)
                {
                    throw;
                }

                var engine = new SqlCeEngine(SsceConnectionString);
                engine.Upgrade();

                // The retry uses the same connection string, now against the upgraded file.
                TryUpgradeSqlCeTo40(true);
            }
        }

        #endregion

        #endregion
    }
}
