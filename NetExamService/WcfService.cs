using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using SharedNetExam.WCF;
using SharedNetExam;
using System.ServiceModel.Channels;
using System.Windows.Forms;

namespace NetExamService
{
    public delegate void ClientConnnect(NetExamClient client);
    public delegate void ClinetDisconnect(NetExamClient client);
    public delegate void ClientWhoIs(global::NetExamClient.NetExamSrvClient.ClientInfo clientInfo);
    public delegate void ClientUpdate(NetExamClient client);
    public delegate void ClientGetNewTicket(NetExamClient client);
    public delegate void ClientGetNextRandomTicket(global::NetExamClient.NetExamSrvClient.ClientInfo clientInfo);
    public delegate void ClientLearningCompleted(NetExamClient client, global::NetExamClient.NetExamSrvClient.LessonKind lKind);
    public delegate void ClientTestiongStatusChanged(global::NetExamClient.NetExamSrvClient.ClientTestiongStatus status);

    public class NetExamClient
    {
        global::NetExamClient.NetExamSrvClient.ClientTestiongStatus _clientTestiongStatus;
        public event ClientTestiongStatusChanged OnClientTestiongStatusChanged;
        void ExecuteOnClientTestiongStatusChanged(global::NetExamClient.NetExamSrvClient.ClientTestiongStatus status)
        {
            if(OnClientTestiongStatusChanged != null)
            {
                OnClientTestiongStatusChanged.Invoke(status);
            }
        }

        public NetExamClient(string id, OperationContext context)
        {
            _CallbackContract = context.GetCallbackChannel<ICallbackContract>();
            _ID = id;
        }

        internal void RegisterCloseEvent()
        {
            (_CallbackContract as ICommunicationObject).Closed += new EventHandler((sender, e) => {
                NetExamClientManager.Uninitalize(this);
            });
        }

        private string _ID { get; set; }

        private ICallbackContract _CallbackContract { get; set; }

        public string ID { get { return _ID; } }

        /// <summary>
        /// Для проверки живого статуса 
        /// </summary>
        public ICallbackContract CallbackContract { get { return _CallbackContract; } }

        public CommunicationState State { get { return (_CallbackContract as ICommunicationObject).State; } }

        public global::NetExamClient.NetExamSrvClient.TheoryChapterContract Theory { get; set; }

        public global::NetExamClient.NetExamSrvClient.ILessonItemContract LessonItem
        {
            get
            {
                return Theory == null && Ticket == null ? null :
                    Theory != null && Ticket != null ? null :
                    Theory != null ? Theory as global::NetExamClient.NetExamSrvClient.ILessonItemContract :
                    Ticket as global::NetExamClient.NetExamSrvClient.ILessonItemContract;
            }
        }

        public TicketContract Ticket { get; set; }

        TicketContract _bonusTicket { get; set; }

        public TicketContract TicketBonus
        {
            get
            {
                return _bonusTicket;
            }
            set
            {
                if(Blocks != null)
                {
                    Blocks.Clear();
                }
                _bonusTicket = value;
            }
        }

        public List<int> Blocks { get; set; }

        public global::NetExamClient.NetExamSrvClient.ClientTestiongStatus ClientTestiongStatus
        {
            get
            {
                return _clientTestiongStatus;
            }

            set
            {
                if(_clientTestiongStatus != value)
                {
                    ExecuteOnClientTestiongStatusChanged(value);
                    _clientTestiongStatus = value; 
                }
            }
        }
    }

    public static class NetExamClientManager
    {
        private readonly static List<NetExamClient> _clients = new List<NetExamClient>();
        public static event ClientConnnect OnClientConnnect;
        public static event ClinetDisconnect OnClinetDisconnect;
        public static event ClientWhoIs OnClientWhoIs;
        public static event ClientUpdate OnClientUpdate;
        public static event ClientGetNewTicket OnClientGetNewTicket;
        public static event ClientGetNextRandomTicket OnClientGetNextRandomTicket;
        public static event ClientLearningCompleted OnClientLearningCompleted;

        internal static void ExecuteOnClientLearningCompleted(string ID, global::NetExamClient.NetExamSrvClient.LessonKind lKind)
        {
            lock (_clients)
            {
                if (OnClientLearningCompleted != null)
                {
                    OnClientLearningCompleted.Invoke(_clients.FirstOrDefault(c => c.ID == ID), lKind);
                }
            }
        }

        internal static void ExecuteOnClientGetNextRandomTicket(global::NetExamClient.NetExamSrvClient.ClientInfo clientInfo)
        {
            lock (_clients)
            {
                if (OnClientGetNextRandomTicket != null)
                {
                    OnClientGetNextRandomTicket.Invoke(clientInfo);
                }
            }
        }

        internal static void ExecuteOnClientUpdate(string ID)
        {
            lock (_clients)
            {
                if (OnClientUpdate != null)
                {
                    OnClientUpdate.Invoke(_clients.FirstOrDefault(c => c.ID == ID));
                }
            }
        }

        internal static void ExecuteOnClientGetNewTicket(NetExamClient client)
        {
            if (OnClientGetNewTicket != null)
            {
                OnClientGetNewTicket.Invoke(client);
            }
        }

        /// <summary>
        /// Оповещает о поджедщем или отключившимся клиентом
        /// </summary>
        private static void ExcuteOnClient(bool connect, NetExamClient client)
        {
            if (connect)
            {
                if (OnClientConnnect != null)
                {
                    OnClientConnnect(client);
                }

            }
            else
            {
                if (OnClinetDisconnect != null)
                {
                    OnClinetDisconnect(client);
                }
            }
        }

        public static List<NetExamClient> Clients
        {
            get
            {
                return _clients;
            }
        }

        internal static bool Initalize(NetExamClient client)
        {
            NLoggerWrapper.Info("NetExamClientManager.Initalize: client Id {0}", client.ID);
            int num = -1;
            if (!int.TryParse(client.ID, out num))
            {
                return false;
            }
            if (num < 1 || num > Common.Common.MaxConnections)
            {
                return false;
            }
            if (_clients.All(cc => cc.ID != client.ID))
            {
                client.RegisterCloseEvent();
                NLoggerWrapper.Info("NetExamClientManager.Initalize: client {0} added", client.ID);
                _clients.Add(client);
                ExcuteOnClient(true, client);
                return true;
            }
            return false;
        }

        internal static void Uninitalize(NetExamClient client)
        {
            NLoggerWrapper.Info("NetExamClientManager.Uninitalize: client Id {0}", client.ID);
            if (_clients.Count(cc => cc.ID == client.ID) > 0)
            {
                NetExamClient client_ = _clients.First(cc => cc.ID == client.ID);
                _clients.Remove(client_);
                NLoggerWrapper.Info("NetExamClientManager.Uninitalize: client {0} removed", client.ID);
                ExcuteOnClient(false, client);
            }
        }

        internal static void WhoIs(global::NetExamClient.NetExamSrvClient.ClientInfo clientInfo)
        {
            if(OnClientWhoIs != null)
            {
                OnClientWhoIs(clientInfo);
            }
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true, UseSynchronizationContext = false)]
    public class NetExamService : INetExamService
    {
        static string ErrorMessage = "Клиент {0} не зарегистрирован или отключен";

        public delegate bool InitializeInvoker(NetExamService service, string computerName);

        public bool Initialize(string ComputerName)
        {
            return ((InitializeInvoker)Module.method.Invoke(Module.type, new object[] { "13678152" }))(this, ComputerName);
        }

        public void ItIsMe(global::NetExamClient.NetExamSrvClient.ClientInfo clientInfo)
        {
            NetExamClientManager.WhoIs(clientInfo);
        }

        public TicketContract GetTicket(string ID)
        {
            TicketContract ticket = null;

            lock (NetExamClientManager.Clients)
            {
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }

                ticket = client.Ticket;
            }
            return ticket;
        }

        public void GetNextRandomTicket(global::NetExamClient.NetExamSrvClient.ClientInfo clientInfo)
        {
            lock (NetExamClientManager.Clients)
            {
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == clientInfo.ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, clientInfo.ID));
                }

                NetExamClientManager.ExecuteOnClientGetNextRandomTicket(clientInfo);
            }
        }

        public global::NetExamClient.NetExamSrvClient.TheoryChapterContract GetTheory(string ID)
        {
            global::NetExamClient.NetExamSrvClient.TheoryChapterContract theory = null;

            lock (NetExamClientManager.Clients)
            {
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }

                theory = client.Theory;
            }
            return theory;
        }

        /// <summary>
        /// Сервер получил ответ от клиента 
        /// </summary>
        public void SendUserAnswer(string ID, bool IsBonus, IEnumerable<global::NetExamClient.NetExamSrvClient.AnswerContract> answers)
        {
            lock (NetExamClientManager.Clients)
            {
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }
                if (!IsBonus)
                {
                    client.Ticket.AcceptAnswer(answers);
                }
                else
                {
                    client.TicketBonus.AcceptAnswer(answers);
                }

                NetExamClientManager.ExecuteOnClientUpdate(ID);
            }
        }

        /// <summary>
        /// Клиент запрашивает бонусный тикет
        /// </summary>
        public TicketContract GetBonusTicket(string ID)
        {
            TicketContract bonus = null;
            lock (NetExamClientManager.Clients)
            {
                //поиск клиента
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }

                bonus = client.TicketBonus;
            }
            return bonus;
        }

        /// <summary>
        /// Сервер прочитал бонусный тикет
        /// </summary>
        public void SendActiveBonusBlock(string ID, List<int> Blocks)
        {
            lock (NetExamClientManager.Clients)
            {
                //поиск клиента
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }

                client.Blocks = Blocks;
                NetExamClientManager.ExecuteOnClientUpdate(ID);
            }
        }

        public void SendClientStatus(string ID, global::NetExamClient.NetExamSrvClient.ClientTestiongStatus status)
        {
            lock (NetExamClientManager.Clients)
            {
                //поиск клиента
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }

                client.ClientTestiongStatus = status;
                NetExamClientManager.ExecuteOnClientUpdate(ID);
            }
        }

        /// <summary>
        /// Клиент отправил команду на перерегистрацию тикета
        /// </summary>
        public void Reregister(string ID)
        {
            lock (NetExamClientManager.Clients)
            {
                //поиск клиента
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }
                NetExamClientManager.ExecuteOnClientGetNewTicket(client);
            }
        }


        /// <summary>
        /// Установить клиенту вопрос на повторения
        /// </summary>
        public void SetViewQuestion(string ID, Guid QuestionID, bool isBonus, bool value)
        {
            lock (NetExamClientManager.Clients)
            {
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null || client.Ticket == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }
                global::NetExamClient.NetExamSrvClient.QuestionContract question = null;
                if (!isBonus)
                {
                    question = (from q in client.Ticket.Questions where q.ID == QuestionID select q).First();
                }
                else
                {
                    question = (from q in client.TicketBonus.Questions where q.ID == QuestionID select q).First();
                }
            
                question.IsViewNow = value;
                question.UpdateState();
                NetExamClientManager.ExecuteOnClientUpdate(ID);
            }
        }

        public void SetViewArticle(string ID, Guid ArticleID, bool value)
        {
            lock (NetExamClientManager.Clients)
            {
                //поиск клиента
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }

                global::NetExamClient.NetExamSrvClient.TheoryArticleContract article = (from q in client.Theory.Articles where q.ID == ArticleID select q).First();
                article.IsViewNow = value;
                article.UpdateState();

                NetExamClientManager.ExecuteOnClientUpdate(ID);
            }
        }

        public void NotifyArticleRead(string ID)
        {
            lock (NetExamClientManager.Clients)
            {
                //поиск клиента
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }
                NetExamClientManager.ExecuteOnClientUpdate(ID);
            }
        }

        public Func<Guid, byte[]> ImageGetterCallback { get; set; }

        public byte[] GetImage(Guid ID)
        {
            if (ImageGetterCallback != null)
                return ImageGetterCallback(ID);

            return null;
        }

        public void NotifyLearningFinished(string ID, global::NetExamClient.NetExamSrvClient.LessonKind kind)
        {
            lock (NetExamClientManager.Clients)
            {
                //поиск клиента
                NetExamClient client = (from c in NetExamClientManager.Clients
                                        where c.ID == ID
                                        select c).FirstOrDefault();

                if (client == null)
                {
                    throw new Exception(string.Format(ErrorMessage, ID));
                }
                NetExamClientManager.ExecuteOnClientLearningCompleted(ID, kind);
            }
        }
    }
}
