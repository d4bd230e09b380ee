using System.Runtime.Serialization;

namespace NetExamClient.NetExamSrvClient
{
    /// <summary>
    /// Сведения о станции
    /// </summary>
    [DataContract]
    public class ClientInfo
    {
        /// <summary>
        /// Номер станции
        /// </summary>
        [DataMember]
        public string ID { get; set; }
    }
}
