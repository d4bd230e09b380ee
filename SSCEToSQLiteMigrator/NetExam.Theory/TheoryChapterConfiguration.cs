using Forward.EF.Common;

namespace NetExam.Theory
{
    internal class TheoryChapterConfiguration : EntityTableConfirugation<TheoryChapter>
    {
        public TheoryChapterConfiguration() : base("TheoryChapters")
        {
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.Name, "name").IsRequired().HasMaxLength(1024);
            RegisterColumn(x => x.Order, "ordinal").IsRequired();
        }
    }
}
