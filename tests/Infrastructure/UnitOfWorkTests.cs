using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Threading;
using System.Transactions;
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
        private static School New(string name) => new School { Id = Guid.NewGuid(), Name = name };

        private static string[] Stored(UserDatabase db)
        {
            using (var other = db.UnitOfWorkFactory.Create())
                return new SchoolRepository(other).SelectAllFromUserDatabase().Select(s => s.Name).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void Repository_inserts_gets_updates_upserts_and_deletes()
        {
            using (var db = new UserDatabase())
            {
                var schools = new SchoolRepository(db.UnitOfWork);
                var a = New("A");
                Assert.Equal(a.Id, schools.Insert(a));
                schools.BatchInsert(new[] { New("B"), New("C") });
                schools.Update(new School { Id = a.Id, Name = "A2" }); // другой экземпляр: значения переносятся в отслеживаемый
                schools.Upsert(new School { Id = a.Id, Name = "A3" });
                var d = New("D");
                schools.Upsert(d);
                Assert.Equal(new[] { "A3", "B", "C", "D" }, Stored(db));

                schools.Delete(a.Id);
                schools.Delete(d);
                Assert.False(schools.Exists(a.Id) || schools.Exists(d));
                Assert.Equal(new[] { "B", "C" }, Stored(db));
                schools.DeleteAll(schools.SelectAllFromUserDatabase());
                Assert.Empty(Stored(db));
            }
        }

        [Fact]
        public void Unknown_ids_are_not_found_and_deleting_them_changes_nothing()
        {
            using (var db = new UserDatabase())
            {
                var schools = new SchoolService(new SchoolRepository(db.UnitOfWork), db.UnitOfWork);
                schools.Insert(New("A"));
                var unknown = Guid.NewGuid();
                Assert.Null(schools.Repository.Get(unknown));
                Assert.False(schools.Exists(unknown));
                schools.Repository.Delete(unknown);
                schools.Delete(unknown);
                Assert.Equal(new[] { "A" }, Stored(db));
            }
        }

        [Fact]
        public void Unsaved_changes_wait_for_commit_and_rollback_undoes_the_transaction()
        {
            using (var db = new UserDatabase())
            {
                var schools = new SchoolRepository(db.UnitOfWork);
                schools.Insert(New("kept"), false);
                Assert.Empty(Stored(db));
                db.UnitOfWork.CommitTransaction();

                schools.Insert(New("unsaved"), false);
                db.UnitOfWork.RollbackTransaction();
                db.UnitOfWork.StartTransaction();
                schools.Insert(New("saved in transaction"));
                db.UnitOfWork.RollbackTransaction();
                Assert.Equal(new[] { "kept" }, Stored(db));
                Assert.Equal("kept", schools.SelectAllFromUserDatabase().Single().Name); // репозиторий видит новый контекст

                // ошибка сохранения доходит до вызывающего
                var duplicate = New("duplicate");
                using (var other = db.UnitOfWorkFactory.Create())
                    new SchoolRepository(other).Insert(new School { Id = duplicate.Id, Name = "first" });
                Assert.Throws<DbUpdateException>(() => schools.Insert(duplicate));
                db.UnitOfWork.RollbackTransaction();

                // единица работы, закрытая без commit и rollback, закрывает и свою транзакцию
                using (var other = db.UnitOfWorkFactory.Create())
                    other.StartTransaction();
                Assert.Null(Transaction.Current);
            }
        }

        [Fact]
        public void Async_saves_of_two_databases_save_each_its_own_changes()
        {
            using (var db = new UserDatabase())
            using (var second = db.UnitOfWorkFactory.Create())
            {
                var first = (Database)db.UnitOfWork.UserDatabase;
                new SchoolRepository(db.UnitOfWork).Insert(New("A"), false);
                new SchoolRepository(second).Insert(New("B"), false);
                lock (first.Context) // сохранение первой базы ещё идёт, когда сохраняется вторая
                {
                    first.SaveChangesAsync();
                    ((Database)second.UserDatabase).SaveChangesAsync();
                }

                for (var i = 0; i < 100 && Stored(db).Length < 2; i++)
                    Thread.Sleep(100);
                Assert.Equal(new[] { "A", "B" }, Stored(db));
            }
        }

        [Fact]
        public void Read_only_database_reads_and_refuses_writes()
        {
            using (var db = new UserDatabase())
            {
                new SchoolRepository(db.UnitOfWork).Insert(New("A"));
                using (var readOnly = new ReadOnlyDatabase(db.ConnectionString))
                {
                    var school = readOnly.GetDbSet<School, Guid>().Single();
                    Assert.Equal("A", school.Name);
                    Assert.Throws<NotSupportedException>(() => readOnly.MarkAsModified<School, Guid>(school));
                    Assert.Throws<NotSupportedException>(() => readOnly.SaveChanges());
                }
            }
        }

        [Fact]
        public void DbVersionService_reports_versions_and_migrates_only_when_behind()
        {
            using (var db = new UserDatabase())
            {
                var migration = new Migration();
                var versions = new DbVersionService(new DbVersionRepository(db.UnitOfWork), db.UnitOfWork, migration, migration);
                Assert.Equal((-1, "00000000"), (versions.DatabaseVersion, versions.ContentVersion));

                versions.UpdateDatabase();
                versions.UpdateContent();
                Assert.Equal((2, "20240101"), (versions.DatabaseVersion, versions.ContentVersion));
                migration.MaxSupportedContentVersion = "20250101";
                versions.UpdateDatabase();
                versions.UpdateContent();
                Assert.Equal((2, "20250101"), (versions.DatabaseVersion, versions.ContentVersion));
                Assert.Equal(new[] { "DbUpdate.UpdateStructure", "database", "DbUpdate.UpdateContent", "content" }, migration.Calls);
            }
        }

        private sealed class Migration : IDbMigrationService, INotificationTarget
        {
            public List<string> Calls { get; } = new List<string>();
            public int MaxSupportedDbVersion => 2;
            public string MaxSupportedContentVersion { get; set; } = "20240101";
            public bool UpdateContent(IDbVersionService service) => Write(service, "content", service.DatabaseVersion, MaxSupportedContentVersion);
            public bool UpdateDatabase(IDbVersionService service) => Write(service, "database", MaxSupportedDbVersion, "20240101");
            public void ShowNotification(LocalizableString message, LocalizableString caption) => Calls.Add(message.Key);

            private bool Write(IDbVersionService service, string call, int version, string content)
            {
                Calls.Add(call);
                service.Database.GetDbSet<DbVersion, int>().Add(new DbVersion { Version = version, ContentVersion = content, UpdateTime = DateTime.Now.AddSeconds(Calls.Count) });
                service.Database.SaveChanges();
                return true;
            }
        }
    }
}
