// The host program of the service (VeltaLio): it serves VeltaLio.Service with BasicHttpBinding
// on this machine, where the desktop program's clients (App.config) call it. ConnectionManagement
// reads Settings.txt from the folder it is started in.
using System;
using System.ServiceModel;
using System.Threading;

namespace VeltaLio.Host
{
    static class Program
    {
        static void Main(string[] args)
        {
            var address = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:8733/Service.svc");
            var host = new ServiceHost(typeof(Service), address);
            host.AddServiceEndpoint(typeof(IService), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("VeltaLio service on " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
