// Stand-in for the Eldedex service: hosts one CertificateService at the address in App.config
// and runs until stopped.
using System;
using System.ServiceModel;
using System.Threading;

namespace EldedexService
{
    internal static class Program
    {
        private static void Main()
        {
            ServiceHost host = new ServiceHost(new CertificateService());
            host.Open();
            Console.WriteLine("Eldedex service stand-in listening at " + host.Description.Endpoints[0].Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
