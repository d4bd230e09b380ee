/*
 * Maps a source file name to a target file name under a Guid key.
 */
using System;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Entities {
    public class ImageMapping : IEntity, IEntity<Guid> {
        Guid _id;
        /// <summary>
        /// Each new mapping gets a fresh Guid at once; pass an id to the other constructor to keep
        /// an existing key.
        /// </summary>
        public ImageMapping() {
            _id = Guid.NewGuid();
        }

        public ImageMapping(Guid id) {
            _id = id;
        }

        public Guid Id {
            get { return _id; }
            set { _id = value; }
        }

        public string SourceFileName { get; set; }

        public string TargetFileName { get; set; }
    }
}
