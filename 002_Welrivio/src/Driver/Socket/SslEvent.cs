/*
 * Opens a TLS connection to a reader, takes the channel id from the first line the reader sends,
 * and then splits the following byte stream into messages for EventFoundEvent. The constructor
 * does all the blocking work (connect, handshake, id line) and starts the asynchronous read loop
 * only after that, so a constructed object is already reading. ReceiveCallback starts the next
 * read after each chunk. The loop ends on a zero-byte read, an IOException or any other exception.
 * Close and Dispose shut the stream and then the socket.
 */
using System;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Welrivio.Log;
using Welrivio.Mapping;

namespace Welrivio.Driver.Socket
{
    /// <summary>
    /// The event channel of a secured connection: the twin of SocketEvent over TLS. It connects,
    /// reads the reader's id from the first line, then keeps reading asynchronously and raises
    /// EventFoundEvent once for each message.
    /// </summary>
    internal class SslEvent : Welrivio.Driver.IEvent, IDisposable
    {
        /// <summary>
        /// Raised on the thread-pool thread that completes a read, once for each non-blank message,
        /// and once more with the error text if the connection fails.
        /// </summary>
        public event EventFound EventFoundEvent;

        private string m_id;
        private TcpClient m_tcpClient;
        private SslStream m_sslStream;
        private string m_ipAddress;
        private int m_ipPort;

        /// <summary>
        /// Connection failures, a failed handshake or an end of stream before the id line come out
        /// as ConnectionException, after the stream and socket have been closed.
        /// </summary>
        public SslEvent(string ipaddress, int port)
        {
            m_id = string.Empty;
            m_ipAddress = ipaddress;
            m_ipPort = port;

            try
            {
                Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Creating event channel " + ChanId());
                m_tcpClient = new TcpClient(ipaddress, port);
                // Only writes are limited to 30 seconds; reads have no timeout set here.
                m_tcpClient.SendTimeout = 30000;

                // The certificate is checked as on the command channel.
                m_sslStream = new SslStream(m_tcpClient.GetStream(), false, new RemoteCertificateValidationCallback(OnCertificateValidation));
                // The reader's certificate must match the address string given, because that
                // string is passed as the target host.
                m_sslStream.AuthenticateAsClient(ipaddress);

                // The id line is read byte by byte, so nothing that follows it is taken from the
                // stream before the asynchronous reads start.
                StringBuilder line = new StringBuilder();
                // The line ends at '\n'. A '\r' before it stays in the text, but Trim removes it
                // from the id.
                int b;
                while ((b = m_sslStream.ReadByte()) != -1 && b != '\n')
                    line.Append((char)b);
                if (b == -1)
                    throw new ConnectionException("Connection has been closed.");

                // The id is the part after the first '=', so "id=R7=x" gives "R7". A line without
                // '=' leaves the id empty and raises no error.
                string[] tokens = line.ToString().Split("=".ToCharArray());
                if (tokens.Length >= 2)
                {
                    m_id = tokens[1].Trim();
                    Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Got Id for event channel " + ChanId());
                }
            }
            catch (Exception ex)
            {
                Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Caught exception creating event channel " + ChanId() + "exc = " + ex.Message);
                Destroy();
                throw new ConnectionException(ex.Message);
            }

            // Runs outside the try, so a failure to start reading is only logged and the
            // constructor still succeeds.
            Receive();
        }

        public string GetID()
        {
            return m_id;
        }

        public void Close()
        {
            Destroy();
            Logger.LogMessage("RAPID", "SslEvent:Close() - Closed event channel " + ChanId());
            // The id is cleared after the log line, so the message still shows it.
            m_id = "";
        }

        public void Dispose()
        {
            Close();
        }

        private void Destroy()
        {
            if (m_sslStream != null)
                m_sslStream.Close();
            if (m_tcpClient != null)
                m_tcpClient.Close();
        }

        private void Receive()
        {
            try
            {
                StateObject state = new StateObject();
                state.m_workSsl = m_sslStream;
                m_sslStream.BeginRead(state.m_buffer, 0, StateObject.BUFFERSIZE, new AsyncCallback(ReceiveCallback), state);
                Logger.LogMessage("RAPID", "SslEvent:Receive() - Started asynchronous receiving " + ChanId());
            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "SslEvent:Receive() - Caught exception in event channel " + ChanId() + "e = " + e.Message);
            }
        }

        private void ReceiveCallback(IAsyncResult ar)
        {
            StateObject state = (StateObject)ar.AsyncState;
            try
            {
                int bytesRead = state.m_workSsl.EndRead(ar);
                // A zero-byte read means the peer closed the stream: no event is raised and no
                // further read is started.
                if (bytesRead <= 0)
                    return;

                // Text after the last "\r\n\r\n" is kept until the rest of its message arrives.
                string content = state.m_sb.ToString() + Encoding.ASCII.GetString(state.m_buffer, 0, bytesRead);
                // Example: held text "" plus "A\r\n\r\nB\r\n\r\nC" raises A and B and keeps "C".
                // If the next chunk is "D\r\n\r\n", it raises "CD".
                int pos = content.LastIndexOf("\r\n\r\n");
                if (pos == -1)
                {
                    state.m_sb = new StringBuilder(content);
                    content = "";
                }
                else
                {
                    state.m_sb = new StringBuilder(content.Substring(pos + 4));
                    content = content.Substring(0, pos);
                }

                foreach (string s in content.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.None))
                {
                    // Blank parts, such as two separators in a row, raise nothing.
                    if (EventFoundEvent != null && s.Trim().Length > 0)
                    {
                        EventInfo e = new EventInfo();
                        e.Data = s;
                        e.IPAddress = m_ipAddress;
                        try
                        {
                            // A listener's exception is logged per message, so the remaining
                            // messages and the next read still go ahead.
                            EventFoundEvent(this, e);
                        }
                        catch (Exception le)
                        {
                            Logger.LogMessage("RAPID", "SslEvent:ReceiveCallback() - Listener threw in event channel" + ChanId() + "e = " + le.Message);
                        }
                    }
                }

                // The next read is started only after every message of this chunk has been raised,
                // so events keep their order.
                state.m_workSsl.BeginRead(state.m_buffer, 0, StateObject.BUFFERSIZE, new AsyncCallback(ReceiveCallback), state);
            }
            catch (System.IO.IOException ex)
            {
                Logger.LogMessage("RAPID", "SslEvent:ReceiveCallback() - Caught IOException in event channel" + ChanId() + "exc = " + ex.Message);
                // As on the plain channel, a failure of the connection reaches listeners as an
                // event whose Data holds the error text. No further read is started.
                if (EventFoundEvent != null)
                {
                    EventInfo e = new EventInfo();
                    e.IPAddress = m_ipAddress;
                    e.Data = ex.Message;
                    EventFoundEvent(this, e);
                }
            }
            catch (Exception ex)
            {
                // Any other exception, for example from reading a stream already closed by Close,
                // is logged and ends the loop without an event.
                Logger.LogMessage("RAPID", "SslEvent:ReceiveCallback() - Caught exception in event channel" + ChanId() + "e = " + ex.Message);
            }
        }

        private string ChanId()
        {
            return "(" + m_ipAddress + ":" + m_ipPort + " id: " + m_id + ")";
        }

        /// <summary>
        /// Accepts the certificate only when the platform reports no policy error at all.
        /// </summary>
        private static bool OnCertificateValidation(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
