// Stand-in for the web back office that 003_Belsatix talks to: the HTTP host. Program.cs runs it
// as a console program; tests host it in-process:
//   var server = new BackOfficeServer(); server.Start(0, tempDir); ... server.Url ... server.Stop();
// Start seeds the data folder from SeedFolder (data/ copied beside the assembly as BackOfficeSeed)
// with the files it lacks. Each request is answered from the store under a lock on Store.
// StartHttps also serves https on a second port (the program's web pages accept https only): TLS
// ends there and the request goes on to the listener, which answers it with the https address.
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace BackOffice
{
    public class BackOfficeServer
    {
        private HttpListener listener;
        private Thread loop;
        private Endpoints endpoints;
        private TcpListener tls;
        private X509Certificate2 certificate;
        private int tlsInnerPort;

        public BackOfficeServer()
        {
            SeedFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackOfficeSeed");
        }

        /// <summary>Where the seed data comes from; set before Start.</summary>
        public string SeedFolder { get; set; }
        /// <summary>The served URL, e.g. http://127.0.0.1:8090/ (ends in "/", as the client expects).</summary>
        public string Url { get; private set; }
        public int Port { get; private set; }
        /// <summary>The https URL once StartHttps ran, e.g. https://127.0.0.1:8443/.</summary>
        public string HttpsUrl { get; private set; }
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

        /// <summary>
        /// Serves https on port (0: a free one) with the certificate for 127.0.0.1 in the store's
        /// https/ folder (backoffice.pfx; &lt;subject hash&gt;.0 is the same certificate as Mono's trust
        /// store names it), after Start. This user's Mono trusts it from then on, as a machine
        /// trusts the real back office's certificate.
        /// </summary>
        public void StartHttps(int port)
        {
            string folder = Path.Combine(Store.Folder, "https");
            certificate = new X509Certificate2(Path.Combine(folder, "backoffice.pfx"), "");
            string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "new-certs", "Trust");
            Directory.CreateDirectory(trust);
            foreach (string file in Directory.GetFiles(folder, "*.0"))
                File.Copy(file, Path.Combine(trust, Path.GetFileName(file)), true);

            // the listener answers the requests that come through TLS on a port of their own
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            tlsInnerPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + tlsInnerPort + "/");
            tls = new TcpListener(IPAddress.Loopback, port);
            tls.Start();
            HttpsUrl = "https://127.0.0.1:" + ((IPEndPoint)tls.LocalEndpoint).Port + "/";
            new Thread(ListenTls) { IsBackground = true, Name = "BackOffice https" }.Start();
        }

        private void ListenTls()
        {
            TcpListener l = tls;
            while (l != null)
            {
                TcpClient client;
                try
                {
                    client = l.AcceptTcpClient();
                }
                catch (Exception)
                {
                    break;
                }
                ThreadPool.QueueUserWorkItem(_ => Relay(client));
            }
        }

        private void Relay(TcpClient client)
        {
            try
            {
                using (client)
                using (var inner = new TcpClient("127.0.0.1", tlsInnerPort))
                using (var ssl = new SslStream(client.GetStream()))
                {
                    ssl.AuthenticateAsServer(certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                    Task.WaitAny(ssl.CopyToAsync(inner.GetStream()), inner.GetStream().CopyToAsync(ssl));
                }
            }
            catch (Exception)
            {
                // The client went away or the handshake failed.
            }
        }

        public void Stop()
        {
            tls?.Stop();
            tls = null;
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
                var rq = new Request(hr.HttpMethod, hr.RawUrl, hr.ContentType, body, hr.Headers["Cookie"], hr.LocalEndPoint.Port == tlsInnerPort ? HttpsUrl : Url);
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
