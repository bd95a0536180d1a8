using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Reader;
using Welrivio.Data;
using Welrivio.Mapping;

namespace Welrivio.Tests
{
    /// <summary>
    /// The reader stand-in hosted by a test. The library always uses the reader's own ports, so each
    /// stand-in takes an address of its own in 127.0.0.0/8 where those ports are free; HTTP gets a
    /// free port there.
    /// </summary>
    class StandIn : IDisposable
    {
        static readonly Random random = new Random();
        public readonly ReaderServer Server;
        public readonly string Address;
        readonly List<DataManager> opened = new List<DataManager>();

        public StandIn(string dataFolder = null)
        {
            for (int attempt = 0; ; attempt++)
            {
                Address = "127." + random.Next(1, 255) + "." + random.Next(1, 255) + "." + random.Next(2, 255);
                try
                {
                    TcpListener probe = new TcpListener(IPAddress.Parse(Address), 0);
                    probe.Start();
                    int httpPort = ((IPEndPoint)probe.LocalEndpoint).Port;
                    probe.Stop();
                    Server = new ReaderServer(new ReaderSettings { Address = Address, HttpPort = httpPort, FieldTickMs = 100, VisitorCycleMs = 400, DataFolder = dataFolder });
                    Server.Start();
                    return;
                }
                catch (SocketException) when (attempt < 5) { }
            }
        }

        /// <summary>A DataManager on the stand-in's plain command channel, logged in as admin unless asked not to.</summary>
        public DataManager Connect(bool login = true)
        {
            DataManager dm = new DataManager(DataManager.ConnectionTypes.SOCKET, Address, 5000);
            dm.OpenConnection();
            opened.Add(dm);
            if (login)
                new ReaderManager(dm).Login("admin", "readeradmin");
            return dm;
        }

        public void Dispose()
        {
            foreach (DataManager dm in opened)
                try { dm.Dispose(); } catch (Exception) { }
            Server.Stop();
        }

        /// <summary>The next event that matches, waiting up to five seconds for it.</summary>
        public static EventInfo Next(System.Collections.Concurrent.BlockingCollection<EventInfo> events, Func<EventInfo, bool> match)
        {
            EventInfo e;
            DateTime end = DateTime.Now.AddSeconds(5);
            while (events.TryTake(out e, end - DateTime.Now > TimeSpan.Zero ? end - DateTime.Now : TimeSpan.Zero))
                if (match(e)) return e;
            throw new TimeoutException("no such event");
        }

        /// <summary>Waits up to five seconds for a condition that the reader brings about in its own time.</summary>
        public static bool Eventually(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }
    }
}
