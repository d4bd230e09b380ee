using System.Data;
using System.Data.SQLite;
using System.Data.SqlServerCe;
using System.IO;
using Xunit;

namespace Tests.Migrator
{
    public class SqlCeReplacementTests
    {
        private static string CopyOfSource() => SdfSource.CopyMaster(Path.Combine(MigratorRun.NewTempFolder(), "database.sdf"));

        [Fact]
        public void PasswordIsHonouredAndCompactKeysAreIgnored()
        {
            var file = CopyOfSource();

            using (var connection = new SqlCeConnection(SdfSource.ConnectionString(file, MigratorRun.Password)))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = "SELECT VALUE FROM SystemRegistry WHERE KEY = @key";
                command.Parameters.Add(new SQLiteParameter("@key", "DbVersion"));
                using (var reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("7", reader["VALUE"]);
                }
            }

            foreach (var password in new[] { "", "wrong" })
            {
                using (var connection = new SqlCeConnection(SdfSource.ConnectionString(file, password)))
                {
                    Assert.Throws<SqlCeException>(() => connection.Open());
                    Assert.Equal(ConnectionState.Closed, connection.State);
                }
            }

            // файл зашифрован: SQLite без пароля его не читает
            using (var plain = new SQLiteConnection("Data Source=" + file))
            {
                plain.Open();
                Assert.ThrowsAny<SQLiteException>(() => new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master", plain).ExecuteScalar());
            }
        }

        [Fact]
        public void TransactionsCommitOrRollBackAndCommandErrorsAreSqlCeExceptions()
        {
            using (var connection = new SqlCeConnection(SdfSource.ConnectionString(CopyOfSource(), MigratorRun.Password)))
            {
                connection.Open();
                var command = connection.CreateCommand();
                foreach (var commit in new[] { false, true })
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        Assert.Same(connection, transaction.Connection);
                        command.Transaction = transaction;
                        command.CommandText = "INSERT INTO SystemRegistry (KEY, VALUE) VALUES ('Patch', '1')";
                        Assert.Equal(1, command.ExecuteNonQuery());
                        if (commit)
                            transaction.Commit();
                        else
                            transaction.Rollback();
                    }

                    command.CommandText = "SELECT COUNT(*) FROM SystemRegistry WHERE KEY = 'Patch'";
                    Assert.Equal(commit ? 1L : 0L, command.ExecuteScalar());
                }

                command.CommandText = "SELECT * FROM NoSuchTable";
                Assert.Throws<SqlCeException>(() => command.ExecuteReader());
            }
        }

        [Fact]
        public void UpgradeLeavesCurrentFileAsItIsAndFailsOnFileThatCannotBeOpened()
        {
            var file = CopyOfSource();
            var bytes = File.ReadAllBytes(file);

            new SqlCeEngine(SdfSource.ConnectionString(file, MigratorRun.Password)).Upgrade();
            Assert.Equal(bytes, File.ReadAllBytes(file));

            Assert.Throws<SqlCeException>(() => new SqlCeEngine(SdfSource.ConnectionString(file, "wrong")).Upgrade());
        }
    }
}
