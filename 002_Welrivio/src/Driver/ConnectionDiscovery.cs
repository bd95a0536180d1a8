using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Welrivio.Log;
using Welrivio.Data;


namespace Welrivio.Driver
{
    ///-------------------------------------------------------------------------
    /// <summary>
    /// This is the ConnectionDiscovery class, contains methods that is used to discover readers and to change their ip address configuration.
    /// </summary>
    public class ConnectionDiscovery  
    {
        ///////////////////////////////////////////////////////////////////////
        //--- Constants
        ///////////////////////////////////////////////////////////////////////
        /// <summary> Mutlicast IPv4 address that is used to discover welrivio devices. </summary>
        public const string CONST_IPV4_ADDRESS = "239.192.1.100";
        /// <summary> Mutlicast IPv6 address that is used to discover welrivio devices. </summary>
        public const string CONST_IPV6_ADDRESS = "ff04::efc0:0164";
        /// <summary> Udp communication port number available on the welrivio devices. </summary>
        private const int CONST_PORT             = 50000;
        /// <summary> Multicast IPv4 address that is used to respond to the welrivio devices. </summary>
        public const string CONST_LISTEN_IPV4_ADDRESS = "239.192.1.101";
        /// <summary> Multicast IPv6 address that is used to respond to the welrivio devices. </summary>
        public const string CONST_LISTEN_IPV6_ADDRESS = "ff04::efc0:0165";
        /// <summary> Udp communication port number available for the listen port. </summary>
        private const int CONST_LISTEN_PORT   = 50001;

        /// <summary> The number of bytes that was sent so far. </summary>
        private double m_bytesSent;
        /// <summary> The number of bytes that was received so far. </summary>
        private double m_bytesReceived;
        /// <summary> To create the lock between the recieve thread and the main application thread. </summary>
        private object m_bytesReceivedLock;
        /// <summary> The udp sockets. </summary>
        private ArrayList m_udpSockets;

        /// <summary> The thread receives. </summary>
        private ArrayList m_threadReceives;

        /// <summary> List of Readers. </summary>
        private ConnectionInfoArgsList m_readerList;

        /// <summary> The listen ip address. </summary>
        private string m_listenIpAddress;

        ///////////////////////////////////////////////////////////////////////
        //--- Read-Only Properties
        ///////////////////////////////////////////////////////////////////////
        /// <summary> Gets the total number of bytes received. </summary>
        ///
        /// <value> The bytes received. </value>
        public double BytesReceived
        {
            get
            {
                double bytes;
                // BytesReceived is updated by every receive thread, so reads take the same lock
                // that ReceiveConnections holds when it adds to the total.
                lock (m_bytesReceivedLock)
                {
                    bytes = m_bytesReceived;
                }
                return bytes;
            }
        }


        /// <summary> Gets the total number of bytes sent. </summary>
        ///
        /// <value> The bytes sent. </value>
        public double BytesSent
        {
            get
            {
                // Only the calling thread adds to m_bytesSent, inside SendRequest, so this getter
                // reads it without taking a lock.
                return m_bytesSent;
            }
        }


        /// <summary> Gets a list of readers. </summary>
        ///
        /// <value> The reader list. </value>
        public ConnectionInfoArgsList ReaderList
        {
            get
            {
                // Returns a snapshot copy made under the lock, so callers can enumerate it while
                // receive threads keep adding readers.
                ConnectionInfoArgsList newList = new ConnectionInfoArgsList();
                           
                lock (m_readerList)
                {
                    for (int index = 0; index < m_readerList.Count; index++)
                    {
                        newList.Add(m_readerList[index]);
                    }
                }
                
                return newList;
            }
        }


        /// <summary> Gets the listen ip address. </summary>
        ///
        /// <value> The listen IP address. </value>
        public string ListenIpAddress
        {
            get { return m_listenIpAddress; }
        }

        ///////////////////////////////////////////////////////////////////////
        //--- Events
        ///////////////////////////////////////////////////////////////////////
        /// <summary> Occurs when connection found. </summary>
        public event ConnectionFound ConnectionFoundEvent;
 

        ///////////////////////////////////////////////////////////////////////
        //--- Constructor
        ///////////////////////////////////////////////////////////////////////
        /// <summary> Initializes a new instance of the 
        /// <see cref="Welrivio.Driver.ConnectionDiscovery"/> class. </summary>
        public ConnectionDiscovery()
        {
            Init(CONST_LISTEN_IPV4_ADDRESS);
        }

        /// <summary> Initializes a new instance of the 
        /// <see cref="Welrivio.Driver.ConnectionDiscovery"/> class. </summary>
        ///
        /// <param name="listenIpAddress">The listen IP address.</param>
        public ConnectionDiscovery(string listenIpAddress)
        {
            Init(listenIpAddress);
        }

        ///////////////////////////////////////////////////////////////////////
        //--- Public methods below
        ///////////////////////////////////////////////////////////////////////
        #region Public Methods
        /// <summary> Finds the connections. </summary>
        public void FindConnections()
        {
            FindConnections(CONST_IPV4_ADDRESS);
        }

        /// <summary> Finds the connections. </summary>
        ///
        /// <param name="multicastIpAddress">The multicast IP address.</param>
        public void FindConnections(string multicastIpAddress)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:FindConnections(" + multicastIpAddress + ")");

            // Stop runs first so that sockets bound to the listen port on an earlier search are
            // closed before the same port is bound again.
            Stop();
            m_readerList.Clear();
            lock (m_bytesReceivedLock)
            {
                m_bytesReceived = 0;
            }

            System.Net.Sockets.Socket udpSocket;
            Thread threadReceive;
            // This is the multicast group the receive sockets join. Its address family decides
            // which local interfaces get a socket in CreateUDPSocket.
            IPAddress addr = IPAddress.Parse(m_listenIpAddress);
            string        hostName = Dns.GetHostName().ToString();
            IPHostEntry   ipHostEntry = Dns.GetHostEntry (hostName);
            
            // One socket and one receive thread are made for each local address whose family
            // matches the listen group. For example, a host with two IPv4 addresses and one IPv6
            // address, listening on the IPv4 default, gets two sockets.
            foreach (IPAddress ipAddr in ipHostEntry.AddressList)
            {
                udpSocket = CreateUDPSocket(ipAddr, addr);
                if (udpSocket != null)
                {
                    this.SetupConnection(ref udpSocket, ipAddr);
                    m_udpSockets.Add(udpSocket);
                    threadReceive   = new Thread(new ParameterizedThreadStart(ReceiveConnections));
                    m_threadReceives.Add(threadReceive);
                    threadReceive.Start(udpSocket);
                }
            }

            // Readers answer this discovery request with a line that starts with "Saturn".
            // ReceiveConnections drops replies that do not.
            string fInfoStr = "Saturn,version=1,method=info";

            if ((multicastIpAddress == null) || (multicastIpAddress.Length == 0))
            {
                multicastIpAddress = CONST_IPV4_ADDRESS;
            }

            // The request goes out only after every receive thread has started, so that early
            // replies are not missed.
            this.SendRequest(fInfoStr,multicastIpAddress);
        }

        /// <summary> Updates. </summary>
        ///
        /// <param name="connectioninfo">The connectioninfo.</param>
        ///
        /// <returns> true if it succeeds, false if it fails. </returns>
        public bool Update(ConnectionInfoArgs connectioninfo)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:Update(" + connectioninfo.IpAddress + ")");

            return Update(connectioninfo, CONST_IPV4_ADDRESS);
        }

        /// <summary> Updates. </summary>
        ///
        /// <param name="connectioninfo">    The connectioninfo.</param>
        /// <param name="multicastIpAddress">The multicast IP address.</param>
        ///
        /// <returns> true if it succeeds, false if it fails. </returns>
        public bool Update(ConnectionInfoArgs connectioninfo, string multicastIpAddress)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:Update(" + connectioninfo.IpAddress + ", " + multicastIpAddress + ")");
            
            try
            {
                if ((multicastIpAddress == null) || (multicastIpAddress.Length == 0))
                {
                    multicastIpAddress = CONST_IPV4_ADDRESS;
                }

                // A ConnectionException from SendRequest is caught here and turned into false. The
                // exception is not passed on to the caller.
                SendRequest(connectioninfo.GetUpdateString(), multicastIpAddress);
                return true;
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:Update(" + connectioninfo.IpAddress + ", " + multicastIpAddress + "): e = " + e.Message);
                return false;
            } 
        }

        /// <summary> Encrypt update. </summary>
        ///
        /// <param name="connectioninfo">The connectioninfo.</param>
        ///
        /// <returns> true if it succeeds, false if it fails. </returns>
        public bool EncryptUpdate(ConnectionInfoArgs connectioninfo)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:EncryptUpdate(" + connectioninfo.IpAddress + ")");

            return EncryptUpdate(connectioninfo, CONST_IPV4_ADDRESS);
        }

        /// <summary> Encrypt update. </summary>
        ///
        /// <param name="connectioninfo">    The connectioninfo.</param>
        /// <param name="multicastIpAddress">The multicast IP address.</param>
        ///
        /// <returns> true if it succeeds, false if it fails. </returns>
        public bool EncryptUpdate(ConnectionInfoArgs connectioninfo, string multicastIpAddress)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:EncryptUpdate(" + connectioninfo.IpAddress + ", " + multicastIpAddress + ")");

            try
            {
                string data;
                GnuPgWrapper    gpgDevice;

                if ((multicastIpAddress == null) || (multicastIpAddress.Length == 0))
                {
                    multicastIpAddress = CONST_IPV4_ADDRESS;
                }

                // 1. Encrypt data
                data = connectioninfo.GetUpdateString();
                gpgDevice = new GnuPgWrapper();
                // The encrypted text is sent as ASCII by SendRequest, so the wrapper output has to
                // be ASCII text.
                data = gpgDevice.EncryptMessage(data);

                // 2. Send data
                SendRequest(data, multicastIpAddress);

                return true;
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:EncryptUpdate(" + connectioninfo.IpAddress + ", " + multicastIpAddress + "): e = " + e.Message);
                return false;
            } 
        }

        /// <summary> Stop finding connections. </summary>
        public void Stop()
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:Stop()");
            try
            {
                foreach (Thread threadReceive in m_threadReceives)
                {
                    // Aborting a receive thread makes ReceiveConnections catch
                    // ThreadAbortException and reset the abort, so the thread ends cleanly.
                    threadReceive.Abort();
                }
                m_threadReceives.Clear();

                foreach (System.Net.Sockets.Socket udpSocket in m_udpSockets)
                {
                    // Closing the socket also ends a blocked ReceiveFrom, for any thread that the
                    // abort did not reach.
                    udpSocket.Close();
                }
                m_udpSockets.Clear();
                 
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:Stop(): e = " + e.Message);
            } 
        }

        /// <summary> Stops finding connections. </summary>
        public void Dispose()
        {
            Stop();
        }
        #endregion //Public methods

        #region Private Methods

        /// <summary> Adds a reader. </summary>
        ///
        /// <param name="connectionInfo">Information describing the connection.</param>
        public void AddReader(ConnectionInfoArgs connectionInfo)
        {
            // Receive threads call this concurrently, so the duplicate check and the add must stay
            // under one lock.
            lock (m_readerList)
            {
                bool foundMatch = false;

                for (int index = 0; index < m_readerList.Count; index++)
                {
                    ConnectionInfoArgs readerConnectionInfo = (ConnectionInfoArgs)m_readerList[index];

                    // A reader that was discovered before is not added again
                    if (readerConnectionInfo.MacAddress == connectionInfo.MacAddress)
                    {
                        foundMatch = true;
                        break;
                    }
                }

                if (!foundMatch)
                {
                    m_readerList.Add(connectionInfo);
                }
            }

            return;
        }

        /// <summary> Receive connections. </summary>
        ///
        /// <param name="obj">The object.</param>
public void ReceiveConnections(object obj)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:ReceiveConnections()");
            System.Net.Sockets.Socket udpSocket  = (System.Net.Sockets.Socket)obj;
            IPAddress addr = IPAddress.Parse(m_listenIpAddress);
            EndPoint rdr;
            // Replies longer than 1024 bytes are cut to the buffer size by ReceiveFrom, or make it
            // throw, which ends this thread.
            byte[] bytes = new byte[1024];

            // The remote endpoint placeholder must match the socket's address family, or
            // ReceiveFrom throws.
            if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                rdr = new IPEndPoint(IPAddress.IPv6Any, 0);
            else
                rdr = new IPEndPoint(IPAddress.Any, 0);

            try
            {
                // The loop ends only when Stop aborts the thread or closes the socket, or when a
                // receive error is caught below.
                while (true)
                {
                    int bytesReceived = udpSocket.ReceiveFrom(bytes, ref rdr);
                    lock (m_bytesReceivedLock)
                    {
                        m_bytesReceived += bytesReceived;
                    }
             
                    string info = System.Text.Encoding.ASCII.GetString(bytes, 0, bytesReceived);
                    info = info.Trim();

                    //Cutoff anything after \r\n
                    if (info.IndexOf("\r\n") > -1)
                    {
                        info = info.Substring(0, info.IndexOf("\r\n"));
                    }

                    //Cutoff anything after \0
                    if (info.IndexOf("\0") > -1)
                    {
                        info = info.Substring(0, info.IndexOf("\0"));
                    }

                    if (info.StartsWith("Saturn"))
                    {
                        ConnectionInfoArgs connectioninfo = new ConnectionInfoArgs(info.Trim());

                        if (connectioninfo.Status.Equals("success"))
                        {
                            if (connectioninfo.Operation.Equals("info"))
                            {
                                Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:ReceiveConnections() - Discovery Found:" + connectioninfo.IpAddress);

                                // When a handler is attached, found readers go only to that
                                // handler and are not kept in ReaderList. The handler runs on the
                                // receive thread.
                                if (ConnectionFoundEvent != null)
                                {
                                    this.ConnectionFoundEvent(this, connectioninfo);
                                }
                                else
                                {
                                    AddReader(connectioninfo);
                                }
                            }
                        }
                    }
                }    
            }
            catch (ThreadAbortException e)
            {
                // ResetAbort lets the thread leave normally instead of having the abort raised
                // again at the end of the catch block.
                Thread.ResetAbort();
                Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:ReceiveConnections(): tae = " + e.Message);
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:ReceiveConnections(): e = " + e.Message);
            }            
        }

        /// <summary> Sends a request. </summary>
        ///
        /// <param name="fInfoStr">The info string.</param>
        /// <param name="dest">    The destination.</param>
private void SendRequest(string fInfoStr, string dest)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:SendRequest(" + fInfoStr + ", " + dest + ")");
            Byte[] sendbytes = new Byte[1024];
            // The sent bytes are exactly the ASCII encoding of the string. The 1024-byte buffer
            // allocated above is replaced and never used.
            sendbytes = Encoding.ASCII.GetBytes(fInfoStr.ToCharArray());

            IPAddress destIpAddr = IPAddress.Parse(dest);
            IPEndPoint ep = new IPEndPoint(destIpAddr, CONST_PORT);

            string hostName = Dns.GetHostName().ToString();
            IPHostEntry ipHostEntry = Dns.GetHostEntry(hostName);

            // The request is sent once from each local address of the destination's family, so
            // readers on every attached network see it.
            foreach (IPAddress ipAddr in ipHostEntry.AddressList)
            {
                System.Net.Sockets.Socket udpSocket = CreateUDPSocket(ipAddr, destIpAddr);

                if (udpSocket != null)
                {
                    IPEndPoint localEp = new IPEndPoint(ipAddr, 0);
                    try
                    {
                        // Binding to port 0 takes an ephemeral source port on that interface.
                        // Replies come back on the listen group and port, not to this socket.
                        udpSocket.Bind(localEp);
                        udpSocket.Connect(ep);
                        if (udpSocket.Connected)
                        {
                            int bytesSent = udpSocket.Send(sendbytes);
                            m_bytesSent += bytesSent;
                            udpSocket.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:SendRequest(" + fInfoStr + ", " + dest + "): e = " + e.Message);
                        ConnectionException ce = new ConnectionException(e.Message);
                        // The first failing interface stops the loop, so later interfaces get no
                        // request.
                        throw ce;
                    }
                }
            }
        }

        /// <summary> Setup connection. </summary>
        ///
        /// <param name="sock">  [in,out] The socket.</param>
        /// <param name="ipAddr">The IP address.</param>
private void SetupConnection(ref System.Net.Sockets.Socket sock,IPAddress ipAddr)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:SetupConnection(socket, ipaddress)");
            try
            {
                //Creats a unicast endpoint
                EndPoint ep = new IPEndPoint(ipAddr, CONST_LISTEN_PORT);

                //Address of the multicast.
                IPAddress addr = IPAddress.Parse(m_listenIpAddress);

                //Allows the reuse of the socket
                sock.SetSocketOption(SocketOptionLevel.Socket,
                    SocketOptionName.ReuseAddress, 1);

                //Binds the unicast socket.
                sock.Bind(ep);

                //Set TTL and join the multicast group
                if (ipAddr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    // A multicast TTL of 0 keeps datagrams sent on this socket off the network.
                    // The socket is only used to receive.
                    sock.SetSocketOption(SocketOptionLevel.IPv6, SocketOptionName.MulticastTimeToLive, 0);
                    sock.SetSocketOption(SocketOptionLevel.IPv6, SocketOptionName.AddMembership,
                        new IPv6MulticastOption(addr));
                }
                else
                {
                    // Mono refuses this option at the UDP level; the group is joined without it.
                    try { sock.SetSocketOption(SocketOptionLevel.Udp, SocketOptionName.Debug, 1); }
                    catch (SocketException) { }
                    sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 0);
                    // The group is joined on this socket's own interface, so each receive socket
                    // hears replies on its own network.
                    sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership,
                        new MulticastOption(addr, ipAddr));
                }
            }
            catch (Exception e)
            {
                // Failures are only logged. The caller still adds the socket and starts a receive
                // thread for it.
                Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:SetupConnection(socket, ipaddress): e = " + e.Message);
            }
        }

        /// <summary> Initialises this object. </summary>
        ///
        /// <param name="listenIpAddress">The listen IP address.</param>
private void Init(string listenIpAddress)
        {
            m_bytesSent     = 0;
            m_bytesReceived = 0;;
            m_udpSockets    = new ArrayList();
            m_threadReceives = new ArrayList();
            m_readerList = new ConnectionInfoArgsList();
            m_bytesReceivedLock = new object();

            // A null or empty address falls back to the IPv4 listen group.
            if ((listenIpAddress == null) || (listenIpAddress.Length == 0))
            {
                m_listenIpAddress = CONST_LISTEN_IPV4_ADDRESS;
            }
            else
            {
                m_listenIpAddress = listenIpAddress;
            }

            Welrivio.Log.Logger.Configure("RAPID");
            Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionDiscovery(" + listenIpAddress + ")");

        }

        /// <summary> Creates udp socket. </summary>
        ///
        /// <param name="localAddress"> The local address.</param>
        /// <param name="remoteAddress">The remote address.</param>
        ///
        /// <returns> The new udp socket. </returns>
private System.Net.Sockets.Socket CreateUDPSocket(IPAddress localAddress, IPAddress remoteAddress)
        {
            System.Net.Sockets.Socket sock = null;
            String str = localAddress.ToString();
            // The family is chosen by testing for a colon in the text form. A null return means
            // the local and remote families differ, and callers skip that address.
            if (str.Contains(":"))    // IPV6
            {
                if (remoteAddress.AddressFamily != AddressFamily.InterNetworkV6)
                {
                    Welrivio.Log.Logger.LogMessage("RAPID", "IPv6 local address with a IPv4 Listen address.");
                }
                else
                {
                    sock = new System.Net.Sockets.Socket(AddressFamily.InterNetworkV6, SocketType.Dgram, ProtocolType.Udp);
                }
            }
            else // IPV4
            {
                if (remoteAddress.AddressFamily != AddressFamily.InterNetwork)
                {
                    Welrivio.Log.Logger.LogMessage("RAPID", "IPv4 local address with a IPv6 Listen address.");
                }
                else
                {
                    sock = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                }
            }
            return sock;
        }

        #endregion
    }
}
