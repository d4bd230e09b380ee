/*
 * Stores one picture as big and small byte arrays with a name, belonging to a required question
 * category.
 */
using System;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Entities {
    public class Image : IEntity, IEntity<Guid> {
        /// <summary>
        /// A bool already defaults to false; this assignment only makes the starting value
        /// explicit.
        /// </summary>
        public Image() {
            IsUserOwner = false;
        }

        public Guid Id { get; set; }

        public byte[] BigImage { get; set; }

        public byte[] SmallImage { get; set; }

        public string Name { get; set; }

        public Guid CategoryId { get; set; }

        public bool IsUserOwner { get; set; }

        public virtual QuestionCategory QuestionCategory { get; set; }
    }
}
