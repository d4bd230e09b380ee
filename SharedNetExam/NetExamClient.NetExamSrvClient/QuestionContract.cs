using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NetExamClient.NetExamSrvClient
{
    /// <summary>
    /// Вопрос билета
    /// </summary>
    [DataContract]
    public class QuestionContract
    {
        [DataMember]
        public Guid ID { get; set; }

        /// <summary>
        /// Ответы станции на вопрос
        /// </summary>
        [DataMember]
        public List<AnswerContract> Answers { get; set; }

        /// <summary>
        /// Вопрос показывается сейчас (на повторение)
        /// </summary>
        [DataMember]
        public bool IsViewNow { get; set; }

        [DataMember]
        public ItemState State { get; set; }

        /// <summary>
        /// Пересчитывает состояние вопроса
        /// </summary>
        public void UpdateState()
        {
            State = IsViewNow ? ItemState.ViewNow :
                Answers != null && Answers.Count > 0 ? ItemState.Answered :
                ItemState.None;
        }
    }
}
