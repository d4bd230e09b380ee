using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NetExamClient.NetExamSrvClient
{
    /// <summary>
    /// Глава теории, выданная станции
    /// </summary>
    [DataContract]
    public class TheoryChapterContract : ILessonItemContract
    {
        [DataMember]
        public List<TheoryArticleContract> Articles { get; set; }
    }
}
