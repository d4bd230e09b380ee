using Forward.EF.Common;

namespace NetExam.Theory
{
    internal class TheoryArticleConfiguration : EntityTableConfirugation<TheoryArticle>
    {
        public TheoryArticleConfiguration() : base("TheoryArticles")
        {
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.ChapterId, "chapter_id").IsRequired();
            RegisterColumn(x => x.Title, "title").IsRequired().HasMaxLength(1024);
            RegisterColumn(x => x.Text, "text").IsOptional().IsMaxLength();
            RegisterColumn(x => x.Order, "ordinal").IsRequired();
        }
    }
}
