using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace ADT.Service
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            ServiceHost host = CreateHost(args.Length > 0 ? args[0] : "http://localhost:8080/ADT/", new EncounterService());
            host.Open();
            foreach (ServiceEndpoint endpoint in host.Description.Endpoints)
            {
                Console.WriteLine(endpoint.Address);
            }
            Console.WriteLine("ADT service running; stop it with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// One host for the service instance, with a BasicHttpBinding endpoint for each service contract that
        /// it implements, at the base address plus the contract's name less its "I".
        /// </summary>
        public static ServiceHost CreateHost(string baseAddress, EncounterService service)
        {
            ServiceHost host = new ServiceHost(service, new Uri(baseAddress));
            host.Description.Behaviors.Add(new PlainFaultBehavior());
            foreach (Type contract in service.GetType().GetInterfaces().Where(i => i.IsDefined(typeof(ServiceContractAttribute), false)))
            {
                host.AddServiceEndpoint(contract, new BasicHttpBinding(), contract.Name.Substring(1));
            }
            return host;
        }
    }
}
