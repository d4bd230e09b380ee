/*
 * Records a version number, a content version string and an optional update time, keyed by an
 * integer Id.
 */
using System;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Entities {
    public class DbVersion : IEntity<int> {
        public int Version { get; set; }
        public string ContentVersion { get; set; }
        public DateTime? UpdateTime { get; set; }
        public int Id { get; set; }
    }
}
