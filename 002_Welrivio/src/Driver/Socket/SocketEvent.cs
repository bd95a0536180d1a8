using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;
using Welrivio.Log;
using Welrivio.Mapping;


namespace Welrivio.Driver.Socket
{
    // State object for receiving data from remote device.
    internal class StateObject
    {
        // Size of receive buffer.
        public const int BUFFERSIZE = 1024;

        // Socket, receive buffer and accumulated text.
        public System.Net.Sockets.Socket m_workSocket;
        public byte[] m_buffer;
        public System.Text.StringBuilder m_sb;

        public System.Net.Security.SslStream m_workSsl;

        // Construct the state object
        public StateObject()
        {
            /* Set the event echannel's socket to null
             */
            this.m_workSocket = null;
            this.m_workSsl = null;
            /* Set the buffer size to 1K
             */
            this.m_buffer = new byte[BUFFERSIZE];
            this.m_sb = new System.Text.StringBuilder();
        }
    }

    /// <summary>
    /// An event channel to one reader. It connects, reads the reader's id from the first line, then
    /// keeps receiving asynchronously and raises EventFoundEvent once for each message.
    /// </summary>
    internal class SocketEvent : Welrivio.Driver.IEvent, IDisposable
    {
        #region IEvent Members


        public event EventFound EventFoundEvent;

        private string m_id;
        private System.Net.Sockets.Socket m_clientSocket;
        private string m_ipAddress;
        private int m_ipPort;

        public SocketEvent(string ipaddress, int port)
        {
            /* Clear the event channel's id string
             */
            this.m_id = string.Empty;
            this.m_clientSocket = null;


            /* Save the IP address and port value of the reader we are trying to
             * connect to
             */
            this.m_ipAddress = ipaddress;
            this.m_ipPort = port;

            /* First, we connect to the reader's event interface
                * Extract the remote reader's IP address and port #
                * Create the socket object and connect to the remote reader
                * Read the reader's id, then start receiving asynchronously
                */
            try
            {
                // ChanId() still shows an empty id here, because the id is only read after the
                // connection is made.
                Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent(" + ipaddress + ", " + port + ") - Creating event channel " + ChanId());
                /* Connect to the remote endpoint using sockets
                 */
                IPAddress ipAddress = IPAddress.Parse(ipaddress);

                IPEndPoint remoteEP = new IPEndPoint(ipAddress, port);

                this.m_clientSocket = new System.Net.Sockets.Socket(remoteEP.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                    // Only the send timeout is set. Connect and the id read below have no
                    // timeout, so they can block until the reader answers or the socket fails.
                    this.m_clientSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 30000);

                    /* Connect to the remote endpoint.  This might raise an exception
                 */
                this.m_clientSocket.Connect(remoteEP);

                /* Check to see if we are connected
                 */
                if (this.m_clientSocket.Connected)
                {
                    Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent(" + ipaddress + ", " + port + ") - Connected event channel " + ChanId());

                    /* Get a network stream
                     */
                    Stream str = new NetworkStream(this.m_clientSocket);

                    /* Read the id line one byte at a time, so that no bytes after it
                     * are held back from the asynchronous receive
                     */
                    string rspStr = ReadIdLine(str);

                    // The first line is expected to look like "key=value". For example, "id = R17"
                    // gives the id "R17". A line with no '=' leaves the id empty. If the reader
                    // closes before sending a line, ReadIdLine returns null, and the exception that
                    // follows is rethrown as a ConnectionException.
                    string[] tokens = rspStr.Split(@"=".ToCharArray());

                    /* Do sanity checking - two fields or more expected
                     */
                    if (tokens.Length >= 2)
                    {
                        /* Assign the reader's id string to the data channel's member variable
                         */
                        this.m_id = tokens[1].Trim();
                        Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent(" + ipaddress + ", " + port + ") - Got Id for event channel " + ChanId());
                    }
                }
                else
                {
                    Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent(" + ipaddress + ", " + port + ") - Failed to connect event channel " + ChanId());
                    /* Throw an exception to propogate to upper layers
                     */
                    throw new ConnectionException("Cannot connect to the Reader.");
                }
                    
            }
            catch (Exception ex)
            {
                /* Remote endpoint not there (probably), so throw another exception
                 * to make sure upper layers of software are aware of this...
                 * We use our custom ConnectionException class.
                 */
                Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent(" + ipaddress + ", " + port + ") - Caught exception creating event channel " + ChanId() + "exc = " + ex.Message);
                // Every failure, including the not-connected case above, reaches callers as a
                // ConnectionException holding only the message.
                throw new ConnectionException(ex.Message);
            }
            // Receiving starts only after the id has been read. This way the id line has
            // already been read before the asynchronous reads begin on the same socket.
            Receive();

        }
    
        /* Returns a string object containing the reader's ID
         */
        public string GetID()
        {
            return this.m_id;
        }

        public void Close()
        {
            // Closing the socket makes the pending BeginReceive finish. Its EndReceive then throws
            // inside ReceiveCallback, where the exception is caught.
            this.m_clientSocket.Close();
            Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent:Close() - Closed event channel " + ChanId());
            this.m_id = "";
        }

        // Start receiving asynchronously.
        private void Receive()
        {
            try
            {
                // Create the state object.
                StateObject state = new StateObject();

                state.m_workSocket = this.m_clientSocket;
                {
                    // Begin receiving the data from the remote device.
                    this.m_clientSocket.BeginReceive(state.m_buffer, 0, StateObject.BUFFERSIZE, 0, new AsyncCallback(ReceiveCallback), state);
                }
                    Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent:Receive() - Started asynchronous receiving " + ChanId());
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent:Receive() - Caught exception in event channel " + ChanId() + "e = " + e.Message);
            }
        }

        private static string ReadIdLine(Stream str)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = str.ReadByte()) != -1)
            {
                if (b == '\n')
                {
                    return sb.ToString().TrimEnd('\r');
                }
                sb.Append((char)b);
            }
            return sb.Length > 0 ? sb.ToString() : null;
        }

        private string ChanId()
        {
            return "(" + this.m_ipAddress + ":" + this.m_ipPort + " id: " + this.m_id + ")";
        }

        public void ReceiveCallback(IAsyncResult ar)
        {
            string content = "";
            string data = "";
            string leftovers = "";
            // Retrieve the state object and the handler socket
            // from the asynchronous state object.
            StateObject state = (StateObject)ar.AsyncState;
            System.Net.Sockets.Socket handler = state.m_workSocket;
            try
            {
                // Read data from the client socket.
                int bytesRead = handler.EndReceive(ar);

                Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent:ReceiveCallback() - Read " + bytesRead + " bytes, " + ChanId());

                if (bytesRead > 0)
                {
                    // There  might be more data, so store the data received so far.
                    data = System.Text.Encoding.ASCII.GetString(state.m_buffer, 0, bytesRead);

                    // Text left over from earlier chunks goes in front, so a message split across
                    // reads is rebuilt whole. Bytes are decoded as ASCII.
                    content = state.m_sb.ToString() + data;
 
                    /* If the last message is incomplete, we set the state object
                     * to have whatever's left
                     */
                    if (!content.EndsWith("\r\n\r\n"))
                    {
                        int pos = content.LastIndexOf("\r\n\r\n");
                        if (pos != -1)
                        {
                            leftovers = content.Substring(pos + "\r\n\r\n".Length);
                            state.m_sb = new System.Text.StringBuilder(leftovers);
                            content = content.Substring(0, pos);
                        }
                        else
                        {
                            state.m_sb = new System.Text.StringBuilder(content);
                            content = "";
                        }
                    }
                    else
                    {
                        state.m_sb = new System.Text.StringBuilder();
                    }
                    // This splits on the four-character terminator, so a message that spans
                    // several lines comes out as one event, and the empty pieces are skipped below.
                    string[] events = content.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.None);

                    /* Throw new event every time such a message arrives...
                     */
                    foreach (string s in events)
                    {
                        // Pieces that are empty or only whitespace are dropped, and if there are
                        // no listeners nothing is raised.
                        if (this.EventFoundEvent != null && s != null && s.Trim().Length > 0)
                        {
                            Welrivio.Mapping.EventInfo e = new Welrivio.Mapping.EventInfo();
                            e.Data = s;
                            e.IPAddress = this.m_ipAddress;
                            try
                            {
                                this.EventFoundEvent(this, e);
                            }
                            catch (Exception le)
                            {
                                Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent:ReceiveCallback() - Listener threw in event channel" + ChanId() + "e = " + le.Message);
                            }
                        }
                    }

                    // Not all data received. Get more.
                    handler.BeginReceive(state.m_buffer, 0, StateObject.BUFFERSIZE, 0, new AsyncCallback(ReceiveCallback), state);
                }
                else // done with data, or remote endpoint no longer communicating
                {
                    // All the data has arrived; put it in response.
                    if (state.m_sb.Length > 1)
                    {
                        content = state.m_sb.ToString();
                    }
                }
            }
            catch (System.Net.Sockets.SocketException se)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent:ReceiveCallback() - Caught SocketException in event channel" + ChanId() + "exc = " + se.Message);
                // A socket failure, including the one caused by Close, reaches listeners as an
                // event whose Data holds the error text. No further receive is started.
                if (this.EventFoundEvent != null)
                {
                    SocketError socketErrorCode = se.SocketErrorCode;
                    Welrivio.Mapping.EventInfo e = new Welrivio.Mapping.EventInfo();
                    e.IPAddress = m_ipAddress;
                    e.Data = se.Message + ": Socket Error Code:" + socketErrorCode.ToString();
                    this.EventFoundEvent(this, e);
                }
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SocketEvent:ReceiveCallback() - Caught exception in event channel" + ChanId() + "e = " + e.Message);
            }

        }

        public void Dispose()
        {
        }

        #endregion

    }
}
