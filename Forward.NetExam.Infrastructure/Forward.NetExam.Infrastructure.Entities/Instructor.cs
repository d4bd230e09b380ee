using System;
using System.Collections.Generic;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Entities {
    public class Instructor : IEntity, IEntity<Guid> {
        /// <summary>
        /// Exams and group links start empty so a new instructor never has null collections before
        /// Entity Framework loads them.
        /// </summary>
        public Instructor() {
            Exams = new List<Exam>();
            InstructorsToGroupsLinks = new List<InstructorsToGroupsLink>();
        }

        /// <summary>
        /// Идентификатор
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Логин
        /// </summary>
        public string Nick { get; set; }

        /// <summary>
        /// Фамилия
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Имя
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Отчество
        /// </summary>
        public string MidName { get; set; }

        /// <summary>
        /// Пароль
        /// </summary>
        public string Password { get; set; }

        public int SavePassword { get; set; }

        /// <summary>
        /// Тип пользователя. Значения могут быть: 0 - Студент, 1 - Обычный инструктор (без прав редактирования, 2 - Полноценный инструктор
        /// </summary>
        public int UserType { get; set; }

        /// <summary>
        /// Занимаемая должность
        /// </summary>
        public string JobTitle { get; set; }

        /// <summary>
        /// Статус: инструктор, преподаватель осн., преподаватель совм. и т.д.
        /// </summary>
        public string JobStatus { get; set; }

        /// <summary>
        /// Место работы
        /// </summary>
        public string WorkPlace { get; set; }

        /// <summary>
        /// Virtual for lazy loading. InstructorRepository eager-loads both collections, each group
        /// link together with its Group.
        /// </summary>
        public virtual ICollection<Exam> Exams { get; set; }
        public virtual ICollection<InstructorsToGroupsLink> InstructorsToGroupsLinks { get; set; }
    }
}
