/*
 * Connects to a reader over TCP and exchanges line-based commands with it. Init takes the address
 * and an optional timeout from text parameters. Open connects to the command port, applying that
 * timeout to both directions, and wraps the socket in an auto-flushing reader and writer. Send
 * writes one line and gathers reply lines until a blank line with nothing more buffered. Event
 * traffic goes through a separate SocketEvent on the event port. Close releases the stream and
 * socket and nulls them; Destroy and Dispose release whatever remains.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Welrivio.Log;

namespace Welrivio.Driver.Socket
{
	class SocketConnection : IConnection
	{
		private const string CONST_IPADDRESS = "ipaddress";
		private const int CONST_COMMAND_TIMEOUT = 10000;
		/// <summary>
		/// Protected and non-const, so a derived class can change the ports; the command port is
		/// kept as text and parsed in Open.
		/// </summary>
		protected String COMMAND_PORT = "50007";
		protected int EVENT_PORT = 50008;
		private const string CONST_TIMEOUT = "timeout";

		private const String CLASS_NAME = "RAPID";

		// Client socket to the reader.
		System.Net.Sockets.Socket m_clientSocket;

		// Network stream.
		String m_ipAddress;
		Stream m_socketStream;
		StreamReader m_streamReader;
		StreamWriter m_streamWriter;
		/// <summary>
		/// Zero until Init or SetTimeout sets it; Open copies it to both socket timeouts, where
		/// zero means no limit.
		/// </summary>
		private int m_nTimeout;

		public SocketConnection()
		{
			Logger.LogMessage(CLASS_NAME, "SocketConnection() - Constructor");
			m_clientSocket  = null;
			// Placeholder address, replaced by Init.
			m_ipAddress     = "127.0.0.1";
			m_socketStream  = null;
			m_streamReader  = null;
			m_streamWriter  = null;
		}

		public void Init(NameValueCollection parameters)
		{
			Logger.LogMessage(CLASS_NAME, "SocketConnection:Init(NameValueCollection) - Initializing");
			// The 'ipaddress' key is required: if absent the value is null and IndexOf below
			// throws before any connection is attempted.
			m_ipAddress = parameters[CONST_IPADDRESS];

			int iIndex = m_ipAddress.IndexOf('/');
			if (iIndex != -1)
			{
				m_ipAddress = m_ipAddress.Substring(0, iIndex);
			}

			String timeout = parameters[CONST_TIMEOUT];
			if (timeout != null && timeout.Length > 0)
			{
				try
				{
					// A non-numeric timeout is ignored, keeping the previous m_nTimeout.
					int nTimeout = Int32.Parse(timeout);
					m_nTimeout = nTimeout;
				}
				catch (Exception)
				{ }
			}
		}

		public void Open()
		{
			try
			{
				Logger.LogMessage(CLASS_NAME, "SocketConnection:Open() - Opening socket connection " + m_ipAddress);

				// IPAddress.Parse accepts only a literal address, not a host name; its failure is
				// wrapped like any other error.
				IPAddress ipAddress = IPAddress.Parse(m_ipAddress);
				IPEndPoint endPoint = new IPEndPoint(ipAddress, Int32.Parse(COMMAND_PORT));

				// Create the tcp socket.
				m_clientSocket = new System.Net.Sockets.Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
				m_clientSocket.SendTimeout = m_nTimeout;
				m_clientSocket.ReceiveTimeout = m_nTimeout;

				m_clientSocket.Connect(endPoint);
				
				if (m_clientSocket.Connected)
				{
					// Initialize the stream reader and the stream writer for communication.
					m_socketStream = new NetworkStream(m_clientSocket);
					m_streamReader = new StreamReader(m_socketStream);
					m_streamWriter = new StreamWriter(m_socketStream);

					// Set the autoflush.
					m_streamWriter.AutoFlush = true;
					
					Logger.LogMessage(CLASS_NAME, "SocketConnection:Open() - Socket connection is open " + m_ipAddress);
				}
				else
				{
					Logger.LogMessage(CLASS_NAME, "SocketConnection:Open() - Cannot connect to the Reader " + m_ipAddress);
					throw new ConnectionException("Cannot connect to the Reader.");
				}
			}
			catch (Exception e)
			{
				Logger.LogMessage(CLASS_NAME, "SocketConnection:Open() - Caught Exception in opening socket " + m_ipAddress + "exc = " + e.Message);
				// This also rewraps the exception thrown above with the same message, so callers
				// only ever see ConnectionException.
				throw new ConnectionException(e.Message);
			}
		}

		public String Send(string command)
		{
			try
			{
				Logger.LogMessage(CLASS_NAME, "SocketConnection:Send(" + command + ") - sending command " + m_ipAddress);
				// Requires a successful Open, since the writer and reader are null before it;
				// AutoFlush sends the line at once.
				m_streamWriter.WriteLine(command);
				
                Logger.LogMessage(CLASS_NAME, "SocketConnection:Send(" + command + ") - Receiving Response" + m_ipAddress);
				string result = m_streamReader.ReadLine();
                // Null means the reader closed the stream before replying.
                if (result == null)
                {
                    throw new Exception("Connection has been closed.");
                }
				
				string mResult = string.Empty;
				
				Logger.LogMessage(CLASS_NAME, "SocketConnection:Send(" + command + ") - Parsing Response" + m_ipAddress);
				mResult = result + "\r\n";
				// Reading goes on while the last line was non-blank or Peek reports more
				// characters, so a blank line followed by more text does not end the reply; a null
				// line ends it at end of stream.
				while(!result.Trim().Equals("") || m_streamReader.Peek() >= 0)
				{
					result = m_streamReader.ReadLine();
					if (result == null)
						break;
					mResult += result + "\r\n";
				}
				Logger.LogMessage(CLASS_NAME, "SocketConnection:Send(" + command + ") - Response Parsed" + m_ipAddress);
				return mResult;
			}
			catch (Exception e)
			{
				Logger.LogMessage(CLASS_NAME, "SocketConnection:Send(" + command + ") - Caught Exception in sending " + m_ipAddress + "exc = " + e.Message);
				throw new ConnectionException(e.Message);
			}
		}

		public void Close()
		{
			try
			{
				Logger.LogMessage(CLASS_NAME, "SocketConnection:Close() - Closing socket connection " + m_ipAddress);
				// The fields are nulled so a later Destroy or Dispose skips them; Close before
				// Open, or a second Close, throws and is reported as ConnectionException.
				m_socketStream.Close();
				m_socketStream = null;
				m_clientSocket.Close();
				m_clientSocket = null;

				Logger.LogMessage(CLASS_NAME, "SocketConnection:Close() - Socket connection closed" + m_ipAddress);
			}
			catch (Exception e)
			{
				Logger.LogMessage(CLASS_NAME, "SocketConnection:Close() - Caught Exception on closing " + m_ipAddress + "exc = " + e.Message);
				throw new ConnectionException(e.Message);
			}
		}

		// Destroy the session, by closing the stream and the socket.
		public void Destroy()
		{
			// The null checks let this run after Close or when Open never succeeded.
			if(m_socketStream != null)
				m_socketStream.Close();
			if(m_clientSocket != null)
				m_clientSocket.Close();
		}

		public IEvent CreateEventChannel()
		{
			Logger.LogMessage(CLASS_NAME, "SocketConnection:CreateEventChannel() - Creating event channel " + m_ipAddress);
			// The event channel connects on its own to the same address at EVENT_PORT.
			SocketEvent socketEvent = new SocketEvent(m_ipAddress, EVENT_PORT);
			Logger.LogMessage(CLASS_NAME, "SocketConnection:CreateEventChannel() - Event channel created " + m_ipAddress + " id = " + socketEvent.GetID());
			return socketEvent;
		}

		public void SetTimeout(int timeout)
		{
			// Values below -1 are refused before the socket or stored value is touched.
			if (timeout < -1)
			{
				throw new ConnectionException("Unable to set the timeout value: " +
					"The value specified for a set operation is less than -1");
			}

			try
			{
                if (m_clientSocket != null)
				{
					m_clientSocket.ReceiveTimeout = timeout;
					m_clientSocket.SendTimeout = timeout;
				}
				// Stored so that a connection opened later uses it; an already open socket gets it
				// at once.
				m_nTimeout = timeout;
			}
			catch (Exception e)
			{
				throw new ConnectionException("Unable to set the timeout value: " + e.Message);
			}
		}


		public void Dispose()
		{
			Destroy();
		}
	}
}
