using System;
using System.Runtime.Serialization;

namespace NetExamClient.NetExamSrvClient
{
    /// <summary>
    /// Статья главы теории
    /// </summary>
    [DataContract]
    public class TheoryArticleContract
    {
        [DataMember]
        public Guid ID { get; set; }

        /// <summary>
        /// Статья показывается сейчас
        /// </summary>
        [DataMember]
        public bool IsViewNow { get; set; }

        [DataMember]
        public ItemState State { get; set; }

        /// <summary>
        /// Пересчитывает состояние статьи
        /// </summary>
        public void UpdateState()
        {
            State = IsViewNow ? ItemState.ViewNow : ItemState.None;
        }
    }
}
