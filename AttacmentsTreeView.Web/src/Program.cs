// Hosts Service1 in place of IIS.
using System.ServiceModel;
using System.Threading;

namespace AttacmentsTreeView.Web
{
    public class Program
    {
        public static void Main()
        {
            ServiceHost host = new ServiceHost(typeof(Service1));
            // Listens with a plain basic HTTP binding on a fixed local port.
            host.AddServiceEndpoint(typeof(IService1), new BasicHttpBinding(), "http://localhost:8080/Service1.svc");
            host.Open();
            // Blocks the main thread forever so the open host keeps serving.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
