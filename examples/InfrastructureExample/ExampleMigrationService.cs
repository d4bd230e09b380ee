using System;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Services;

namespace InfrastructureExample
{
    /// <summary>
    /// Миграции приложения: поддерживает структуру версии 2 и содержимое "20240301";
    /// обновление записывает в DBVERSION новую версию
    /// </summary>
    internal sealed class ExampleMigrationService : IDbMigrationService
    {
        public int MaxSupportedDbVersion => 2;

        public string MaxSupportedContentVersion => "20240301";

        public bool UpdateContent(IDbVersionService versionService)
            => Write(versionService, versionService.DatabaseVersion, MaxSupportedContentVersion);

        public bool UpdateDatabase(IDbVersionService versionService)
            => Write(versionService, MaxSupportedDbVersion, versionService.ContentVersion);

        private static bool Write(IDbVersionService versionService, int version, string contentVersion)
        {
            Console.WriteLine($"  migration service called: writing version {version}, content {contentVersion}");
            versionService.Database.GetDbSet<DbVersion, int>()
                .Add(new DbVersion { Version = version, ContentVersion = contentVersion, UpdateTime = DateTime.Now });
            versionService.Database.SaveChanges();
            return true;
        }
    }
}
