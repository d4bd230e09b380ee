using System.Data.Common;
using System.Data.Entity;
using Forward.EF.Common;

namespace NetExam.Theory
{
    /// <summary>
    /// База пользовательской теории: главы и их статьи
    /// </summary>
    public class TheoryContext : DbContext
    {
        public IDbSet<TheoryChapter> TheoryChapters { get; set; }

        public IDbSet<TheoryArticle> TheoryArticles { get; set; }

        static TheoryContext()
        {
            Database.SetInitializer<TheoryContext>(null);
        }

        public TheoryContext(DbConnection connection, bool contextOwnsConnection = false) : base(connection, contextOwnsConnection)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new TheoryChapterConfiguration());
            modelBuilder.Configurations.Add(new TheoryArticleConfiguration());

            SqlDatabaseCreator.Current?.CreateDatabaseIfNotExist(Database.Connection, modelBuilder.Build(Database.Connection));
        }
    }
}
