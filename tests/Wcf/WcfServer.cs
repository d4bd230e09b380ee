using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using NetExamClient.NetExamSrvClient;
using NetExamService;
using SharedNetExam.WCF;

namespace Tests.Wcf
{
    /// <summary>
    /// NetExamService в ServiceHost на 127.0.0.1 и станции через DuplexChannelFactory.
    /// Станция регистрируется из события ItIsMe через NetExamClientManager (за лицензией).
    /// </summary>
    internal sealed class WcfServer : IDisposable
    {
        public class Station : ICallbackContract { }

        public readonly List<string> Events = new List<string>();
        public readonly NetExamService.NetExamService Service = new NetExamService.NetExamService();
        private readonly ServiceHost _host;
        private readonly DuplexChannelFactory<INetExamService> _factory;

        public WcfServer()
        {
            Assembly.Load("VM");
            global::Module.Init();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string address = "net.tcp://127.0.0.1:" + port + "/NetExamService";
            Service.ImageGetterCallback = id => id.ToByteArray();
            _host = new ServiceHost(Service);
            _host.AddServiceEndpoint(typeof(INetExamService), new NetTcpBinding(SecurityMode.None), address);
            _host.Open();
            _factory = new DuplexChannelFactory<INetExamService>(new InstanceContext(new Station()),
                new NetTcpBinding(SecurityMode.None), address);
            NetExamClientManager.OnClientWhoIs += OnWhoIs;
            NetExamClientManager.OnClientConnnect += OnConnect;
            NetExamClientManager.OnClinetDisconnect += OnDisconnect;
            NetExamClientManager.OnClientUpdate += OnUpdate;
            NetExamClientManager.OnClientGetNewTicket += OnNewTicket;
            NetExamClientManager.OnClientGetNextRandomTicket += OnRandom;
            NetExamClientManager.OnClientLearningCompleted += OnLearned;
        }

        public INetExamService Connect() => _factory.CreateChannel();

        /// <summary>Станция с номером id: ItIsMe, сервер регистрирует её</summary>
        public INetExamService Register(string id)
        {
            INetExamService channel = Connect();
            channel.ItIsMe(new ClientInfo { ID = id });
            return channel;
        }

        private void Log(string text) { lock (Events) Events.Add(text); }

        private void OnWhoIs(ClientInfo info)
        {
            Log("whois " + info.ID);
            var client = new NetExamService.NetExamClient(info.ID, OperationContext.Current);
            client.OnClientTestiongStatusChanged += s => Log("status " + s);
            Log("init " + info.ID + " " + NetExamClientManager.Initalize(client));
        }

        private void OnConnect(NetExamService.NetExamClient c) => Log("connect " + c.ID);
        private void OnDisconnect(NetExamService.NetExamClient c) => Log("disconnect " + c.ID);
        private void OnUpdate(NetExamService.NetExamClient c) => Log("update " + c.ID);
        private void OnNewTicket(NetExamService.NetExamClient c) => Log("newticket " + c.ID);
        private void OnRandom(ClientInfo i) => Log("random " + i.ID);
        private void OnLearned(NetExamService.NetExamClient c, LessonKind k) => Log("learned " + c.ID + " " + k);

        public void Dispose()
        {
            NetExamClientManager.OnClientWhoIs -= OnWhoIs;
            NetExamClientManager.OnClientConnnect -= OnConnect;
            NetExamClientManager.OnClinetDisconnect -= OnDisconnect;
            NetExamClientManager.OnClientUpdate -= OnUpdate;
            NetExamClientManager.OnClientGetNewTicket -= OnNewTicket;
            NetExamClientManager.OnClientGetNextRandomTicket -= OnRandom;
            NetExamClientManager.OnClientLearningCompleted -= OnLearned;
            // Mono не поднимает Closed у канала обратного вызова: станции снимаются здесь
            foreach (var client in NetExamClientManager.Clients.ToList())
                NetExamClientManager.Uninitalize(client);
            _factory.Abort();
            // Close, а не Abort: Abort в Mono закрывает событие цикла приёма раньше, чем поток цикла его взводит
            _host.Close();
            // вызовы через канал WCF в Mono оставляют в потоке теста окружающую транзакцию System.Transactions:
            // иначе к ней присоединялись бы соединения следующих тестов этого потока
            System.Transactions.Transaction.Current = null;
        }
    }
}
