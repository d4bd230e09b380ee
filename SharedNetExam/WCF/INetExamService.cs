using System;
using System.Collections.Generic;
using System.ServiceModel;
using NetExamClient.NetExamSrvClient;

namespace SharedNetExam.WCF
{
    /// <summary>
    /// Контракт сервиса, с которым работают станции
    /// </summary>
    [ServiceContract(CallbackContract = typeof(ICallbackContract))]
    public interface INetExamService
    {
        [OperationContract]
        bool Initialize(string ComputerName);

        [OperationContract]
        void ItIsMe(ClientInfo clientInfo);

        [OperationContract]
        TicketContract GetTicket(string ID);

        [OperationContract]
        void GetNextRandomTicket(ClientInfo clientInfo);

        [OperationContract]
        TheoryChapterContract GetTheory(string ID);

        [OperationContract]
        void SendUserAnswer(string ID, bool IsBonus, IEnumerable<AnswerContract> answers);

        [OperationContract]
        TicketContract GetBonusTicket(string ID);

        [OperationContract]
        void SendActiveBonusBlock(string ID, List<int> Blocks);

        [OperationContract]
        void SendClientStatus(string ID, ClientTestiongStatus status);

        [OperationContract]
        void Reregister(string ID);

        [OperationContract]
        void SetViewQuestion(string ID, Guid QuestionID, bool isBonus, bool value);

        [OperationContract]
        void SetViewArticle(string ID, Guid ArticleID, bool value);

        [OperationContract]
        void NotifyArticleRead(string ID);

        [OperationContract]
        byte[] GetImage(Guid ID);

        [OperationContract]
        void NotifyLearningFinished(string ID, LessonKind kind);
    }
}
