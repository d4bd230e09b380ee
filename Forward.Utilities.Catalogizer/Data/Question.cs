using System;
using System.Collections.Generic;

namespace Forward.Utilities.Catalogizer.Data
{
    /// <summary>
    /// Вопрос билета или темы.
    /// </summary>
    public class Question : VersioningObjectBase<Question>
    {
        public string Text { get; set; }

        /// <summary>
        /// Пояснение к вопросу.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Ответы в порядке показа.
        /// </summary>
        public IReadOnlyList<Answer> AnswersList { get; set; }

        /// <summary>
        /// Идентификатор картинки вопроса, если она есть.
        /// </summary>
        public Guid? ImageInfoId { get; set; }
    }
}
