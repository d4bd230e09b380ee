using System;

namespace Forward.NetExam.Infrastructure.Entities
{
    /// <summary>
    /// Вид тестирования
    /// </summary>
    public class TestType : Common.IEntity
    {        
        /// <summary>
        /// Свойство, представляющее первичный ключ сущности.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Наименование типа
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// Возвращает представление данного объекта в виде строки.
        /// </summary>
        /// <returns>Представление данного объекта в виде строки.</returns>
        public override string ToString()
        {
            // Returns Name so that a test type shows its name wherever it is turned into text. A
            // null Name gives null.
            return this.Name;
        }
    }
}
