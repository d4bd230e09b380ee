using System;
using System.Collections.Generic;

namespace Forward.NetExam.Infrastructure.Entities
{
    /// <summary>
    /// Класс Студент
    /// </summary>
    public class Student : Common.IEntity
    {
        /// <summary>
        /// Свойство, представляющее первичный ключ сущности.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Фамилия и имя студента
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Id группы
        /// </summary>
        public Guid GroupId { get; set; }

        /// <summary>
        /// Код сдачи экзамена
        /// </summary>
        public int Code { get; set; }
    
        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTime? Birthday { get; set; }
    
        /// <summary>
        /// Серия удостоверения личности
        /// </summary>
        public string DocSerial { get; set; }
    
        /// <summary>
        /// Номер удостоверения личности
        /// </summary>
        public string DocNumber { get; set; }
    
        /// <summary>
        /// Дата выдачи удостоверения личности
        /// </summary>
        public DateTime? DocDt { get; set; }
    
        /// <summary>
        /// Кем выдан документ
        /// </summary>
        public string DocOrg { get; set; }
    
        /// <summary>
        /// Категория по нашему классификатору
        /// </summary>
        public int CategoryType { get; set; }

        /// <summary>
        /// Stored as a string rather than a number.
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// Признак архива
        /// </summary>
        public bool IsArchive { get; set; }

        /// <summary>
        /// Место работы
        /// </summary>
        public string JobPlace { get; set; }


        /// <summary>
        /// These are virtual so that Entity Framework can override them when loading related rows.
        /// </summary>
        public virtual ICollection<ExamStudent> ExamStudents { get; set; }
        public virtual ICollection<TestResult> TestResults { get; set; }
        /// <summary>
        /// GroupId is not nullable, so every student refers to a group, and this is the matching
        /// navigation.
        /// </summary>
        public virtual Group Group { get; set; }


        public Student()
        {
            // The collections start empty, so a new student can be iterated and added to without
            // null checks.
            this.ExamStudents = new List<ExamStudent>();
            this.TestResults = new List<TestResult>();
        }

    }
}
