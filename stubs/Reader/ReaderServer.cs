// The reader stand-in's network side (stands in for the RFID reader 002_Welrivio talks to): the
// command channels (plain, "EM" and TLS), the event channels that open with their id line, UDP
// discovery answered to the asking address, and the reader's HTTP pages for files and properties.
// Everything listens on the one address in the settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace Reader
{
    public class ReaderServer
    {
        public readonly ReaderDevice Device;
        public bool HttpServing;
        public string HttpError;
        public string KeyError;

        private readonly ReaderSettings m_settings;
        private readonly List<TcpListener> m_listeners = new List<TcpListener>();
        private readonly List<TcpClient> m_clients = new List<TcpClient>();
        private UdpClient m_udp;
        private HttpListener m_http;
        private X509Certificate2 m_certificate;
        private volatile bool m_running;

        public ReaderServer(ReaderSettings settings)
        {
            m_settings = settings;
            Device = new ReaderDevice(settings);
        }

        public void Start()
        {
            m_running = true;
            m_certificate = ReaderCertificate.Load(m_settings.Address);
            IPAddress address = IPAddress.Parse(m_settings.Address);
            Listen(address, m_settings.CommandPort, c => ServeCommands(c, false));
            Listen(address, m_settings.EmCommandPort, c => ServeCommands(c, false));
            Listen(address, m_settings.TlsPort, c => ServeCommands(c, true));
            Listen(address, m_settings.EventPort, c => ServeEvents(c, false));
            Listen(address, m_settings.EmEventPort, c => ServeEvents(c, false));
            Listen(address, m_settings.TlsEventPort, c => ServeEvents(c, true));

            m_udp = new UdpClient(new IPEndPoint(address, m_settings.DiscoveryPort));
            Run(ServeDiscovery);

            try
            {
                m_http = new HttpListener();
                m_http.Prefixes.Add("http://" + m_settings.Address + ":" + m_settings.HttpPort + "/");
                m_http.Start();
                HttpServing = true;
                Run(ServeHttp);
            }
            catch (Exception e)
            {
                HttpError = e.Message;
            }
            try { if (m_settings.DataFolder != null) ReaderKey.Make(m_settings.DataFolder); }
            catch (Exception e) { KeyError = e.Message; }
            Device.Start();
        }

        public void Stop()
        {
            m_running = false;
            Device.Stop();
            foreach (TcpListener listener in m_listeners) listener.Stop();
            lock (m_clients)
                foreach (TcpClient client in m_clients) client.Close();
            m_udp.Close();
            if (HttpServing) m_http.Close();
            if (m_settings.DataFolder != null) ReaderKey.Stop(m_settings.DataFolder);
        }

        private static void Run(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        private void Listen(IPAddress address, int port, Action<TcpClient> serve)
        {
            TcpListener listener = new TcpListener(address, port);
            listener.Start();
            m_listeners.Add(listener);
            Run(() =>
            {
                while (m_running)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    lock (m_clients) m_clients.Add(client);
                    Run(() =>
                    {
                        try { serve(client); }
                        catch (Exception) { }
                        finally
                        {
                            client.Close();
                            lock (m_clients) m_clients.Remove(client);
                        }
                    });
                }
            });
        }

        private Stream Open(TcpClient client, bool tls)
        {
            if (!tls) return client.GetStream();
            SslStream ssl = new SslStream(client.GetStream(), false);
            ssl.AuthenticateAsServer(m_certificate, false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
            return ssl;
        }

        /// <summary>One command a line; each reply goes out in one write, ended by a blank line.</summary>
        private void ServeCommands(TcpClient client, bool tls)
        {
            Stream stream = Open(client, tls);
            Session session = Device.OpenSession(client.Client.RemoteEndPoint.ToString(), client.Client.LocalEndPoint.ToString());
            session.Close = client.Close;
            try
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0) continue;
                    byte[] reply = Encoding.ASCII.GetBytes(Device.Handle(session, line) + "\r\n\r\n");
                    stream.Write(reply, 0, reply.Length);
                    stream.Flush();
                    if (session.CloseAfterReply) break;
                }
            }
            finally
            {
                Device.CloseSession(session);
            }
        }

        /// <summary>Sends the channel's id line by itself, then the events registered on it.</summary>
        private void ServeEvents(TcpClient client, bool tls)
        {
            Stream stream = Open(client, tls);
            EventChannel channel = new EventChannel();
            channel.Send = text =>
            {
                byte[] data = Encoding.ASCII.GetBytes(text);
                lock (channel) stream.Write(data, 0, data.Length);
            };
            channel.Close = client.Close;
            Device.AddChannel(channel);
            try
            {
                byte[] id = Encoding.ASCII.GetBytes("event.connection id = " + channel.Id + "\r\n");
                lock (channel) stream.Write(id, 0, id.Length);
                byte[] buffer = new byte[256];
                while (stream.Read(buffer, 0, buffer.Length) > 0) { }
            }
            finally
            {
                Device.RemoveChannel(channel);
            }
        }

        /// <summary>Answers discovery packets to the asking address, on the reply port.</summary>
        private void ServeDiscovery()
        {
            while (m_running)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] packet = m_udp.Receive(ref from);
                    string reply = Device.Discovery(Encoding.ASCII.GetString(packet), from.Address.ToString());
                    if (reply != null)
                    {
                        byte[] data = Encoding.ASCII.GetBytes(reply);
                        m_udp.Send(data, data.Length, new IPEndPoint(from.Address, m_settings.DiscoveryReplyPort));
                    }
                }
                catch (Exception)
                {
                    if (!m_running) return;
                }
            }
        }

        private void ServeHttp()
        {
            while (m_running)
            {
                HttpListenerContext context;
                try { context = m_http.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    byte[] body = Page(context.Request);
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                catch (Exception e)
                {
                    context.Response.StatusCode = 500;
                    byte[] body = Encoding.ASCII.GetBytes("Error: " + e.Message);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                context.Response.Close();
            }
        }

        private byte[] Page(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath;
            if (path == "/metadata/getpropertylistwithdata.psp")
                return Encoding.UTF8.GetBytes(Device.PropertyListXml());
            if (path == "/firmware/transferfile.psp")
            {
                byte[] file = Device.GetFile(request.QueryString["filename"] ?? "");
                return file ?? Encoding.ASCII.GetBytes("Error: file not found\n");
            }
            if (request.HttpMethod == "POST" && (path == "/firmware/silentupgrade.psp" || path == "/advanced/appsupload.psp"))
            {
                string name;
                byte[] content = Upload(request, out name);
                Device.PutFile((path.StartsWith("/firmware") ? "/tmp/" : "/apps/") + name, content);
                return Encoding.ASCII.GetBytes("<html><body>" + name + " uploaded, " + content.Length + " bytes</body></html>");
            }
            throw new FileNotFoundException(path);
        }

        /// <summary>The first file of a multipart/form-data post, and its name.</summary>
        private static byte[] Upload(HttpListenerRequest request, out string name)
        {
            MemoryStream body = new MemoryStream();
            request.InputStream.CopyTo(body);
            // Latin-1 maps each byte to one char, so offsets found in the text are byte offsets.
            Encoding latin = Encoding.GetEncoding(28591);
            string text = latin.GetString(body.ToArray());
            string boundary = "--" + request.ContentType.Substring(request.ContentType.IndexOf("boundary=") + 9).Trim('"');
            int nameAt = text.IndexOf("filename=\"") + 10;
            name = Path.GetFileName(text.Substring(nameAt, text.IndexOf('"', nameAt) - nameAt));
            int start = text.IndexOf("\r\n\r\n", nameAt) + 4;
            int end = text.IndexOf("\r\n" + boundary, start);
            return latin.GetBytes(text.Substring(start, end - start));
        }
    }
}
