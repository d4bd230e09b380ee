using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NetExamClient.NetExamSrvClient;
using NetExamService;
using SharedNetExam.WCF;
using Xunit;

namespace Tests.Wcf
{
    public class NetExamServiceTests
    {
        [Fact]
        public void Licence_WhoIs_Image_UnknownStation()
        {
            using (var server = new WcfServer())
            {
                INetExamService station = server.Connect();
                Assert.False(station.Initialize("PC-1"));
                Assert.Empty(NetExamClientManager.Clients);

                station.ItIsMe(new ClientInfo { ID = "3" });
                Assert.Equal("whois 3", server.Events[0]);

                Guid image = Guid.NewGuid();
                Assert.Equal(image.ToByteArray(), station.GetImage(image));

                var fault = Assert.ThrowsAny<FaultException>(() => station.GetTicket("7"));
                Assert.Contains("Клиент 7 не зарегистрирован или отключен", fault.Message);
            }
        }

        [Fact]
        public void Tickets_OfRegisteredStation()
        {
            using (var server = new WcfServer())
            {
                INetExamService station = server.Register("1");
                NetExamService.NetExamClient client = NetExamClientManager.Clients.Single();
                Guid q1 = Guid.NewGuid(), q2 = Guid.NewGuid(), bonus = Guid.NewGuid();
                client.Ticket = new TicketContract { Questions = new List<QuestionContract> { new QuestionContract { ID = q1 }, new QuestionContract { ID = q2 } } };
                client.TicketBonus = new TicketContract { Questions = new List<QuestionContract> { new QuestionContract { ID = bonus } } };

                Assert.Equal(new[] { q1, q2 }, station.GetTicket("1").Questions.Select(q => q.ID));
                Assert.Equal(bonus, station.GetBonusTicket("1").Questions.Single().ID);

                var answer = new AnswerContract { ID = Guid.NewGuid(), QuestionID = q2 };
                station.SendUserAnswer("1", false, new[] { answer });
                station.SendUserAnswer("1", true, new[] { new AnswerContract { ID = Guid.NewGuid(), QuestionID = bonus } });
                Assert.Equal(answer.ID, client.Ticket.Questions[1].Answers.Single().ID);
                Assert.Equal(ItemState.Answered, client.Ticket.Questions[1].State);
                Assert.Equal(ItemState.Answered, client.TicketBonus.Questions[0].State);

                station.SendActiveBonusBlock("1", new List<int> { 2, 5 });
                Assert.Equal(new[] { 2, 5 }, client.Blocks);

                station.SetViewQuestion("1", q1, false, true);
                station.SetViewQuestion("1", bonus, true, true);
                Assert.Equal(ItemState.ViewNow, station.GetTicket("1").Questions[0].State);
                Assert.True(client.TicketBonus.Questions[0].IsViewNow);

                station.Reregister("1");
                station.GetNextRandomTicket(new ClientInfo { ID = "1" });
                Assert.Equal(new[] { "whois 1", "connect 1", "init 1 True", "update 1", "update 1", "update 1",
                    "update 1", "update 1", "newticket 1", "random 1" }, server.Events);
            }
        }

        [Fact]
        public void Theory_And_Status_OfRegisteredStation()
        {
            using (var server = new WcfServer())
            {
                INetExamService station = server.Register("2");
                NetExamService.NetExamClient client = NetExamClientManager.Clients.Single();
                Guid a1 = Guid.NewGuid(), a2 = Guid.NewGuid();
                client.Theory = new TheoryChapterContract { Articles = new List<TheoryArticleContract> { new TheoryArticleContract { ID = a1 }, new TheoryArticleContract { ID = a2 } } };
                Assert.Same(client.Theory, client.LessonItem);

                Assert.Equal(new[] { a1, a2 }, station.GetTheory("2").Articles.Select(a => a.ID));
                station.SetViewArticle("2", a2, true);
                Assert.Equal(ItemState.ViewNow, station.GetTheory("2").Articles[1].State);
                station.NotifyArticleRead("2");
                station.NotifyLearningFinished("2", LessonKind.Theory);

                server.Events.Clear();
                station.SendClientStatus("2", ClientTestiongStatus.Testing);
                station.SendClientStatus("2", ClientTestiongStatus.Testing);
                station.SendClientStatus("2", ClientTestiongStatus.Finished);
                Assert.Equal(ClientTestiongStatus.Finished, client.ClientTestiongStatus);
                Assert.Equal(new[] { "status Testing", "update 2", "update 2", "status Finished", "update 2" }, server.Events);
            }
        }

        [Fact]
        public void Manager_RefusesBadAndDuplicateIds()
        {
            using (var server = new WcfServer())
            {
                string over = (global::Common.Common.MaxConnections + 1).ToString();
                foreach (string id in new[] { "0", over, "x", "4", "4" })
                    server.Register(id);
                Assert.Equal(new[] { "init 0 False", "init " + over + " False", "init x False", "init 4 True", "init 4 False" },
                    server.Events.Where(e => e.StartsWith("init")));
                NetExamService.NetExamClient client = NetExamClientManager.Clients.Single();
                Assert.Equal(CommunicationState.Opened, client.State);

                NetExamClientManager.Uninitalize(client);
                Assert.Empty(NetExamClientManager.Clients);
                Assert.Equal("disconnect 4", server.Events.Last());
            }
        }
    }
}
