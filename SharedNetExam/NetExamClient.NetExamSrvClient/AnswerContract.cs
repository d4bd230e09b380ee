using System;
using System.Runtime.Serialization;

namespace NetExamClient.NetExamSrvClient
{
    /// <summary>
    /// Ответ станции на вопрос билета
    /// </summary>
    [DataContract]
    public class AnswerContract
    {
        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public Guid QuestionID { get; set; }
    }
}
