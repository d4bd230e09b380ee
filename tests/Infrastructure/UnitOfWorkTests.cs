using System;
using System.Collections.Generic;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Repositories;
using Forward.NetExam.Infrastructure.Services;
using Forward.NetExam.Infrastructure.Services.Impl;
using Forward.NetExam.Infrastructure.Shared;
using Forward.Toolkit.Localization;
using Forward.Toolkit.Notifications;
using Xunit;

namespace Tests.Infrastructure
{
    [Collection("Infrastructure")]
    public class UnitOfWorkTests
    {
        private static School NewSchool(string name) => new School { Id = Guid.NewGuid(), Name = name };

        [Fact]
        public void Repository_inserts_gets_updates_upserts_and_deletes()
        {
            using (var db = new UserDatabase())
            {
                var schools = new SchoolRepository(db.UnitOfWork);
                var first = NewSchool("A");
                Assert.Equal(first.Id, schools.Insert(first));
                schools.BatchInsert(new[] { NewSchool("B"), NewSchool("C") });

                // другой экземпляр с тем же ключом: значения переносятся в отслеживаемый
                schools.Update(new School { Id = first.Id, Name = "A2" });
                schools.Upsert(new School { Id = first.Id, Name = "A3" });
                var added = NewSchool("D");
                schools.Upsert(added);
                Assert.Equal("A3", schools.Get(first.Id).Name);
                Assert.True(schools.Exists(added));

                schools.Delete(first.Id);
                schools.Delete(added);
                Assert.False(schools.Exists(first.Id));
                using (var other = db.UnitOfWorkFactory.Create())
                    Assert.Equal(new[] { "B", "C" }, new SchoolRepository(other).SelectAllFromUserDatabase().Select(s => s.Name).OrderBy(n => n).ToArray());

                schools.DeleteAll(schools.SelectAllFromUserDatabase());
                Assert.Empty(schools.SelectAllFromUserDatabase());
            }
        }

        [Fact]
        public void Unknown_ids_are_not_found_and_deleting_them_changes_nothing()
        {
            using (var db = new UserDatabase())
            {
                var schools = new SchoolService(new SchoolRepository(db.UnitOfWork), db.UnitOfWork);
                schools.Insert(NewSchool("A"));
                var unknown = Guid.NewGuid();

                Assert.Null(schools.Repository.Get(unknown));
                Assert.False(schools.Exists(unknown));
                Assert.Equal(unknown, schools.Repository.Delete(unknown));
                schools.Delete(unknown);
                Assert.Single(schools.SelectAllFromUserDatabase());
            }
        }

        [Fact]
        public void Unsaved_changes_wait_for_commit_and_rollback_undoes_the_transaction()
        {
            using (var db = new UserDatabase())
            {
                var schools = new SchoolRepository(db.UnitOfWork);
                List<string> Stored()
                {
                    using (var other = db.UnitOfWorkFactory.Create())
                        return new SchoolRepository(other).SelectAllFromUserDatabase().Select(s => s.Name).OrderBy(n => n).ToList();
                }

                schools.Insert(NewSchool("kept"), false);
                Assert.Empty(Stored());
                db.UnitOfWork.CommitTransaction();
                Assert.Equal(new[] { "kept" }, Stored());

                schools.Insert(NewSchool("unsaved"), false);
                db.UnitOfWork.RollbackTransaction();
                db.UnitOfWork.StartTransaction();
                schools.Insert(NewSchool("saved in transaction"));
                db.UnitOfWork.RollbackTransaction();
                Assert.Equal(new[] { "kept" }, Stored());

                // после отката репозиторий работает с новым контекстом
                Assert.Equal(new[] { "kept" }, schools.SelectAllFromUserDatabase().Select(s => s.Name).ToArray());
            }
        }

        [Fact]
        public void Read_only_database_reads_and_refuses_writes()
        {
            using (var db = new UserDatabase())
            {
                new SchoolRepository(db.UnitOfWork).Insert(NewSchool("A"));
                using (var readOnly = new ReadOnlyDatabase(db.ConnectionString))
                {
                    var school = readOnly.GetDbSet<School, Guid>().Single();
                    Assert.Equal("A", school.Name);
                    Assert.Throws<NotSupportedException>(() => readOnly.MarkAsModified<School, Guid>(school));
                    Assert.Throws<NotSupportedException>(() => readOnly.SaveChanges());
                    Assert.Throws<NotSupportedException>(() => readOnly.RollbackChanges());
                }
            }
        }

        [Fact]
        public void DbVersionService_reports_versions_and_migrates_only_when_behind()
        {
            using (var db = new UserDatabase())
            {
                var migration = new Migration();
                var notifications = new Notifications();
                var versions = new DbVersionService(new DbVersionRepository(db.UnitOfWork), db.UnitOfWork, migration, notifications);
                versions.Repository.Insert(new DbVersion { Version = 1, ContentVersion = "20240101", UpdateTime = DateTime.Now });

                Assert.Equal(1, versions.DatabaseVersion);
                Assert.Equal("20240101", versions.ContentVersion);
                versions.UpdateDatabase();
                versions.UpdateContent();
                Assert.Equal(new[] { "database" }, migration.Calls);
                Assert.Equal(new[] { "DbUpdate.UpdateStructure" }, notifications.Keys);
                Assert.Equal(2, versions.DatabaseVersion);

                migration.MaxSupportedContentVersion = "20250101";
                versions.UpdateDatabase();
                versions.UpdateContent();
                Assert.Equal(new[] { "database", "content" }, migration.Calls);
                Assert.Equal("20250101", versions.ContentVersion);
            }
        }

        [Fact]
        public void DbVersionService_without_versions_reports_minus_one()
        {
            using (var db = new UserDatabase())
            {
                var versions = new DbVersionService(new DbVersionRepository(db.UnitOfWork), db.UnitOfWork, new Migration(), new Notifications());
                Assert.Equal(-1, versions.DatabaseVersion);
                Assert.Equal("00000000", versions.ContentVersion);
            }
        }

        private sealed class Migration : IDbMigrationService
        {
            public List<string> Calls { get; } = new List<string>();

            public int MaxSupportedDbVersion => 2;

            public string MaxSupportedContentVersion { get; set; } = "20240101";

            public bool UpdateContent(IDbVersionService versionService)
                => Write(versionService, "content", versionService.DatabaseVersion, MaxSupportedContentVersion);

            public bool UpdateDatabase(IDbVersionService versionService)
                => Write(versionService, "database", MaxSupportedDbVersion, versionService.ContentVersion);

            private bool Write(IDbVersionService versionService, string call, int version, string content)
            {
                Calls.Add(call);
                versionService.Database.GetDbSet<DbVersion, int>().Add(new DbVersion { Version = version, ContentVersion = content, UpdateTime = DateTime.Now.AddSeconds(Calls.Count) });
                versionService.Database.SaveChanges();
                return true;
            }
        }

        private sealed class Notifications : INotificationTarget
        {
            public List<string> Keys { get; } = new List<string>();

            public void ShowNotification(LocalizableString message, LocalizableString caption) => Keys.Add(message.Key);
        }
    }
}
