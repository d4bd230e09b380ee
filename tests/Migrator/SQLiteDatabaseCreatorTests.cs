using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Forward.NetExam.Infrastructure.SQLite.Sql;
using Xunit;

namespace Tests.Migrator
{
    public class SQLiteDatabaseCreatorTests
    {
        public class Counter
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public DateTime? When { get; set; }
        }

        public class Item
        {
            public Guid Id { get; set; }
            public int Number { get; set; }
            public byte[] Data { get; set; }
            public bool Flag { get; set; }
        }

        [Fact]
        public void CreatesMissingTablesWithStoreTypesKeysAndIdentityAndLeavesExistingOnes()
        {
            var file = Path.Combine(MigratorRun.NewTempFolder(), "creator.sqlite3");
            using (var connection = new SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                new SQLiteCommand("CREATE TABLE [Items] ([Other] TEXT)", connection).ExecuteNonQuery();

                var builder = new DbModelBuilder();
                builder.Entity<Counter>().ToTable("Counters").Property(x => x.Name).IsRequired().HasMaxLength(50);
                builder.Entity<Counter>().Property(x => x.Id).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                builder.Entity<Item>().ToTable("Items").Property(x => x.Id).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

                new SQLiteDatabaseCreator().CreateDatabaseIfNotExist(connection, builder.Build(connection));
                new SQLiteDatabaseCreator().CreateDatabaseIfNotExist(connection, builder.Build(connection));

                var counters = (string)new SQLiteCommand("SELECT sql FROM sqlite_master WHERE name='Counters'", connection).ExecuteScalar();
                Assert.Contains("[Id] INTEGER PRIMARY KEY AUTOINCREMENT", counters);
                Assert.Contains("[Name] nvarchar(50) NOT NULL", counters);
                Assert.Matches(@"\[When\] datetime(,|\))", counters);
                Assert.Equal("CREATE TABLE [Items] ([Other] TEXT)", new SQLiteCommand("SELECT sql FROM sqlite_master WHERE name='Items'", connection).ExecuteScalar());

                new SQLiteCommand("DROP TABLE [Items]", connection).ExecuteNonQuery();
                new SQLiteDatabaseCreator().CreateDatabaseIfNotExist(connection, builder.Build(connection));
                var items = (string)new SQLiteCommand("SELECT sql FROM sqlite_master WHERE name='Items'", connection).ExecuteScalar();
                Assert.Contains("[Id] uniqueidentifier NOT NULL", items);
                Assert.Contains("[Number] int NOT NULL", items);
                Assert.Contains("[Data] blob, [Flag] bit NOT NULL", items);
                Assert.Contains("PRIMARY KEY ([Id])", items);

                new SQLiteCommand("INSERT INTO [Counters] ([Name]) VALUES ('a'); INSERT INTO [Counters] ([Name]) VALUES ('b')", connection).ExecuteNonQuery();
                Assert.Equal(new long[] { 1, 2 }, new SQLiteCommand("SELECT [Id] FROM [Counters]", connection).ExecuteReader().Cast<System.Data.IDataRecord>().Select(r => r.GetInt64(0)).ToArray());
                Assert.ThrowsAny<SQLiteException>(() => new SQLiteCommand("INSERT INTO [Counters] ([Name]) VALUES (NULL)", connection).ExecuteNonQuery());
            }
        }
    }
}
