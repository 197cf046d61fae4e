using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using ADT.Service;
using MinoTia.HL7.ITS.ADT;

namespace ADT.Tests
{
    /// <summary>
    /// The service hosted as Program hosts it, on a free port of 127.0.0.1, with clients for its endpoints.
    /// </summary>
    public sealed class TestHost : IDisposable
    {
        private readonly ServiceHost host;

        public TestHost()
        {
            BaseAddress = "http://127.0.0.1:" + FreePort() + "/ADT/";
            // Program.CreateHost sets up the endpoints under BaseAddress, which is what Client's
            // paths rely on.
            host = Program.CreateHost(BaseAddress, new EncounterService());
            host.Open();
        }

        public string BaseAddress { get; }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system choose; the listener stops at once, so the port is only
            // likely to stay free until the caller binds it.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public T Client<T>()
        {
            // The endpoint path is the contract name minus its first letter, e.g.
            // IInpatientEncounter gives BaseAddress followed by InpatientEncounter.
            return new ChannelFactory<T>(new BasicHttpBinding(), BaseAddress + typeof(T).Name.Substring(1)).CreateChannel();
        }

        /// <summary>
        /// An encounter that names only its id.
        /// </summary>
        public static Encounter Ids(string id)
        {
            // All test ids share this one root, so only the extension tells encounters apart.
            return new Encounter { id = new List<II> { new II { root = "2.16.840.1.113883.2.1", extension = id } } };
        }

        public static EncounterParameter ById(string id)
        {
            // Uses the same id list Ids builds, so a query finds an encounter made from the same
            // string.
            return new EncounterParameter { EncounterID = Ids(id).id };
        }

        /// <summary>
        /// An encounter admitted to a bed, with a diet and an attender.
        /// </summary>
        public static Encounter NewEncounter(string id, string bed = "B1", string admitted = "20261201080000")
        {
            Encounter encounter = Ids(id);
            // The subject is derived from the encounter id, e.g. E1 gives P-E1 and Patient E1.
            encounter.subject = new Subject { id = new List<II> { new II { extension = "P-" + id } }, name = new PN { value = "Patient " + id } };
            encounter.effectiveTime = new IVL_TS { low = new TS { value = admitted } };
            encounter.location = new List<Location> { new Location {
                // The location's start is the same admitted value as the encounter's, and the bed
                // string fills both bedID and bed.
                time = new IVL_TS { low = new TS { value = admitted } },
                organizationID = new II { extension = "ORG1" }, departmentID = new II { extension = "DEP1" },
                wardID = new II { extension = "W1" }, bedID = new II { extension = bed }, bed = new TN { value = bed } } };
            encounter.diet = new List<Diet> { new Diet { code = new CD { code = "NORMAL" } } };
            encounter.attender = new List<Attender> { new Attender { id = new II { extension = "DR1" } } };
            return encounter;
        }

        public void Dispose()
        {
            host.Close();
        }
    }
}
