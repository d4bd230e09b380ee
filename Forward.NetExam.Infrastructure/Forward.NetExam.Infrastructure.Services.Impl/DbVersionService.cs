/*
 * Reads the database's structure version and content version from the most recent DbVersion row,
 * and runs structure or content migrations when the migration service supports newer ones. Both
 * versions come from one cached tuple, which is built on first access by GetDbVersion.
 * UpdateDatabase and UpdateContent each compare the cached value with the migration service's
 * maximum, show a notification, and pass this service to the migration. When the migration reports
 * success, the cached tuple is invalidated. Calling UpdateDatabase before UpdateContent means the
 * content check reads a version taken after the structure migration.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.Toolkit;
using Forward.Toolkit.Localization;
using Forward.Toolkit.Notifications;
using SharedNetExam;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    public class DbVersionService : ServiceBase<IRepository<Entities.DbVersion, int>, Entities.DbVersion, int>, 
        IDbVersionService
    {
        /// <summary>
        /// Holds the (structure version, content version) pair. GetDbVersion fills it lazily, and a
        /// successful migration invalidates it.
        /// </summary>
        private readonly LazyEx<Tuple<int, string>> _versionCache;
        private readonly INotificationTarget _target;

        private readonly IDbMigrationService _migrationService;

        public DbVersionService(IRepository<DbVersion, int> repository, IUnitOfWork unitOfWork,
            IDbMigrationService migrationService, INotificationTarget notificationTarget) : base(repository, unitOfWork)
        {
            _target = notificationTarget;
            _migrationService = migrationService;
            _versionCache = new LazyEx<Tuple<int, string>>(GetDbVersion);
        }

        /// <summary>
        /// Exposes the unit of work's user database through this service, which is passed to the
        /// migration methods.
        /// </summary>
        public IDatabase Database
        {
            get { return UnitOfWork.UserDatabase; }
        }

        /// <summary>
        /// The debugger steps over this method instead of into it.
        /// </summary>
        [DebuggerStepThrough]
        private Tuple<int, string> GetDbVersion()
        {
            using (new PerformanceCheck(x => Trace.Write($"[DB] GetDbVersion: ")))
            {
                try
                {
                    // Only rows with an UpdateTime are considered, newest first. First throws when
                    // no such row exists, and the catch below turns that into the fallback tuple.
                    var latest =
                        Repository.SelectAllFromUserDatabase()
                            .Where(x => x.UpdateTime != null)
                            .OrderByDescending(x => x.UpdateTime)
                            .Select(x => new {x.Version, x.ContentVersion})
                            .First();
                    return Tuple.Create(latest.Version, latest.ContentVersion);
                }
                catch
                {
                    // Every exception, including an empty table or a failed query, yields version
                    // -1 and a fixed content string instead of propagating.
                    return Tuple.Create(-1, "00000000");
                }
            }
        }

        public string ContentVersion => _versionCache.Value.Item2;

        public int DatabaseVersion => _versionCache.Value.Item1;

        #region Методы

        public void UpdateDatabase()
        {            
            // With the fallback version -1, any MaxSupportedDbVersion of 0 or more passes this
            // check and starts a migration.
            if (_migrationService.MaxSupportedDbVersion > DatabaseVersion)
            {
                NLoggerWrapper.Info("Обновление структуры базы данных");
                _target.ShowNotification(LocalizableString.Create("DbUpdate.UpdateStructure", "Обновление структуры базы данных"), null);
                // The cache is invalidated only when the migration returns true. On false, the
                // previously read versions stay cached.
                if (_migrationService.UpdateDatabase(this))
                {
                    _versionCache.InvalidateValue();
                }
                NLoggerWrapper.Info("Обновление структуры базы данных завершено");
            }            
        }              

        public void UpdateContent()
        {                                    
            // The comparison uses character codes, not numbers, so it depends on both strings
            // having the same format. For example, "2" sorts after "10".
            if (string.CompareOrdinal(_migrationService.MaxSupportedContentVersion, ContentVersion) > 0)
            {
                NLoggerWrapper.Info("Обновление данных");
                _target.ShowNotification(LocalizableString.Create("DbUpdate.UpdateContent", "Обновление данных"), null);
                if (_migrationService.UpdateContent(this))
                {
                    _versionCache.InvalidateValue();
                }                
                NLoggerWrapper.Info("Обновление данных завершено");
            }            
        }

        #endregion

    }
}
