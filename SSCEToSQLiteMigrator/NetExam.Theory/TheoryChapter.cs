using System;

namespace NetExam.Theory
{
    /// <summary>
    /// Глава теории
    /// </summary>
    public class TheoryChapter
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Название главы
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Порядковый номер
        /// </summary>
        public int Order { get; set; }
    }
}
