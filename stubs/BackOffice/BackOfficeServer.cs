// Stand-in for the web back office that 003_Belsatix talks to: the HTTP host. Program.cs runs it
// as a console program; tests host it in-process:
//   var server = new BackOfficeServer(); server.Start(0, tempDir); ... server.Url ... server.Stop();
// Start seeds the data folder from SeedFolder (data/ copied beside the assembly as BackOfficeSeed)
// with the files it lacks. Each request is answered from the store under a lock on Store.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BackOffice
{
    public class BackOfficeServer
    {
        private HttpListener listener;
        private Thread loop;
        private Endpoints endpoints;

        public BackOfficeServer()
        {
            SeedFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackOfficeSeed");
        }

        /// <summary>Where the seed data comes from; set before Start.</summary>
        public string SeedFolder { get; set; }
        /// <summary>The served URL, e.g. http://127.0.0.1:8090/ (ends in "/", as the client expects).</summary>
        public string Url { get; private set; }
        public int Port { get; private set; }
        public XmlStore Store { get; private set; }
        /// <summary>When set, each request but the online check is written here.</summary>
        public TextWriter Log { get; set; }

        public void Start(int port, string dataFolder)
        {
            XmlStore.Seed(SeedFolder, dataFolder);
            Store = new XmlStore(dataFolder);
            endpoints = new Endpoints(Store);

            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            Url = "http://127.0.0.1:" + port + "/";
            listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            loop = new Thread(Listen) { IsBackground = true, Name = "BackOffice" };
            loop.Start();
        }

        public void Stop()
        {
            if (listener == null)
                return;
            HttpListener l = listener;
            listener = null;
            try
            {
                l.Stop();
                l.Close();
            }
            catch (ObjectDisposedException)
            {
            }
            loop.Join(2000);
        }

        private void Listen()
        {
            HttpListener l = listener;
            while (l != null && l.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = l.GetContext();
                }
                catch (Exception)
                {
                    break;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            try
            {
                HttpListenerRequest hr = context.Request;
                byte[] body;
                using (var buffer = new MemoryStream())
                {
                    hr.InputStream.CopyTo(buffer);
                    body = buffer.ToArray();
                }
                var rq = new Request(hr.HttpMethod, hr.RawUrl, hr.ContentType, body, hr.Headers["Cookie"], Url);
                var rp = new Reply();
                try
                {
                    endpoints.Handle(rq, rp);
                }
                catch (Exception e)
                {
                    rp.Text("text/plain", "Back office error: " + e.Message, 500);
                }
                if (Log != null && !rq.Route.Equals("verifyURL", StringComparison.OrdinalIgnoreCase))
                    Log.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + rq.Method + " /" + rq.Path + " -> " + rp.Status);

                HttpListenerResponse response = context.Response;
                response.StatusCode = rp.Status;
                response.ContentType = rp.ContentType;
                foreach (string cookie in rp.SetCookies)
                    response.AppendHeader("Set-Cookie", cookie);
                response.ContentLength64 = rp.Body.Length;
                response.OutputStream.Write(rp.Body, 0, rp.Body.Length);
                response.OutputStream.Close();
            }
            catch (Exception)
            {
                // The client went away or the server is stopping.
            }
        }
    }
}
