using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using SharedNetExam.WCF;

namespace NetExamServiceHost
{
    /// <summary>
    /// Пример: поднимает NetExamService на net.tcp://127.0.0.1:port и пишет события станций.
    /// Запуск: NetExamServiceHost.exe port [папка-картинок]; остановка — Enter или конец ввода.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.WriteLine("Usage: NetExamServiceHost.exe <port> [images-folder]");
                return 1;
            }
            string images = args.Length > 1 ? args[1] : Directory.GetCurrentDirectory();

            Assembly.Load("VM");
            Module.Init();

            var service = new NetExamService.NetExamService();
            // Картинка по ID: файл <ID>.* в папке картинок
            service.ImageGetterCallback = id => Directory.GetFiles(images, id + ".*")
                .Select(File.ReadAllBytes).FirstOrDefault();

            NetExamService.NetExamClientManager.OnClientConnnect += c => Console.WriteLine("connect {0}", c.ID);
            NetExamService.NetExamClientManager.OnClinetDisconnect += c => Console.WriteLine("disconnect {0}", c.ID);
            NetExamService.NetExamClientManager.OnClientWhoIs += i => Console.WriteLine("who is {0}", i.ID);
            NetExamService.NetExamClientManager.OnClientUpdate += c => Console.WriteLine("update {0}", c?.ID);
            NetExamService.NetExamClientManager.OnClientGetNewTicket += c => Console.WriteLine("new ticket {0}", c.ID);
            NetExamService.NetExamClientManager.OnClientGetNextRandomTicket += i => Console.WriteLine("next random ticket {0}", i.ID);
            NetExamService.NetExamClientManager.OnClientLearningCompleted += (c, k) => Console.WriteLine("learning finished {0} {1}", c?.ID, k);

            string address = "net.tcp://127.0.0.1:" + port + "/NetExamService";
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(INetExamService), new NetTcpBinding(SecurityMode.None), address);
            host.Open();
            Console.WriteLine("NetExamService listens on {0}; Enter stops", address);

            Console.ReadLine();
            host.Close();
            Console.WriteLine("stopped");
            return 0;
        }
    }
}
