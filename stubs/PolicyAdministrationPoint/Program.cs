// Starts the stand-in policy administration point and authorization publisher (see PolicyService).
using System;
using System.ServiceModel;
using System.Threading;

namespace MinoTia.Security.Authorization.PolicyAdministrationPoint
{
    static class Program
    {
        static void Main()
        {
            ServiceHost host = new PolicyService().Open();
            foreach (System.ServiceModel.Description.ServiceEndpoint endpoint in host.Description.Endpoints)
            {
                Console.WriteLine("Listening at {0}", endpoint.Address);
            }
            // Runs until the process is stopped.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
