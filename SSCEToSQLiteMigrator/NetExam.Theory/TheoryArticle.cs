using System;

namespace NetExam.Theory
{
    /// <summary>
    /// Статья главы теории
    /// </summary>
    public class TheoryArticle
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Идентификатор главы
        /// </summary>
        public Guid ChapterId { get; set; }

        /// <summary>
        /// Заголовок
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Текст статьи
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Порядковый номер в главе
        /// </summary>
        public int Order { get; set; }
    }
}
