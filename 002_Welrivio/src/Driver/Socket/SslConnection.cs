/*
 * Sends text commands to a reader over a TLS-wrapped TCP connection and returns its text replies.
 * Init takes the host address and timeout from a parameter collection, Open connects to a fixed
 * command port and runs the TLS client handshake, and Send writes one CRLF-terminated ASCII
 * command and reads until a blank line ends the reply. Init must come before Open, and Open must
 * succeed before Send or Close. The timeout in m_nTimeout is shared by Init, SetTimeout and Open,
 * and event channels go to a second fixed port on the same host.
 */
using System;
using System.Net.Sockets;
using IO = System.IO;
using Net = System.Net;
using System.Text;
using System.Net.Security;
using System.Collections.Specialized;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

using Welrivio.Log;

namespace Welrivio.Driver.Socket
{
	/// <summary>
	///  This class enables secure communication with an RFID reader over an SSL socket connection.
	/// </summary>
	internal class SslConnection : IConnection, IDisposable
	{
        private const string CONST_PORT         = "50002";
        private const int CONST_EVENT_PORT      = 50003;		

        /// <summary>
        /// Starts as the loopback address and is replaced by Init. It is used both as the host to
        /// connect to and as the name the server certificate must match.
        /// </summary>
        private string m_ipAddress;

        private TcpClient m_tcpClient;        
        private SslStream m_sslStream = null;

        /// <summary>
        /// Stays 0 until Init or SetTimeout sets it. It is copied to the socket's send and receive
        /// timeouts in Open.
        /// </summary>
        private int m_nTimeout;

        public SslConnection()
		{
			Log.Logger.LogMessage("RAPID", "SslConnection() - Constructor");
            m_ipAddress = "127.0.0.1";
            m_tcpClient = null;
		}

        public void Init(NameValueCollection parameters)
        {
			Log.Logger.LogMessage("RAPID", "SslConnection:Init(NameValueCollection) - Initializing");
            m_ipAddress = parameters["ipaddress"];
            int hostNameIdx = m_ipAddress.IndexOf('/'); 

            if (hostNameIdx != -1)
			{
                m_ipAddress = m_ipAddress.Substring(0, hostNameIdx);
			}

			// A missing, empty or non-numeric timeout leaves the previous m_nTimeout in place.
			string strTimeout = parameters["timeout"];
			if (strTimeout != null && strTimeout.Length > 0)
			{
				try 
				{
					int nTimeOut = Int32.Parse(strTimeout);                    
                    m_nTimeout = nTimeOut; 
				}
				catch (Exception)
				{
					//ignore the exception
				}
			}
        }

        public void Open()                                 
        {
			try 
			{
				Log.Logger.LogMessage("RAPID", "SslConnection:Open() - Opening socket connection "+m_ipAddress);
                // The TcpClient constructor connects at once, so an unreachable host fails here
                // and is rethrown below as ConnectionException.
                m_tcpClient = new TcpClient(m_ipAddress, Int32.Parse(CONST_PORT));
                m_tcpClient.ReceiveTimeout = m_nTimeout;
                m_tcpClient.SendTimeout = m_nTimeout;

                // Create  an SSL stream that will close the client's stream.
                RemoteCertificateValidationCallback validateCert = new RemoteCertificateValidationCallback(OnCertificateValidation);
                // Passing false means closing the SslStream also closes the underlying network
                // stream.
                m_sslStream = new SslStream(m_tcpClient.GetStream(), false, validateCert);
                 
                // The server name must match the name on the server certificate.
                m_sslStream.AuthenticateAsClient(m_ipAddress);
			}
			catch (Exception exc) 
			{
				Log.Logger.LogMessage("RAPID", "SslConnection:Open() - Caught Exception in opening ssl socket "+m_ipAddress+"exc = "+exc.Message);
				throw new ConnectionException(exc.Message);
			}
        }

        public string Send( string command ) 		
        {
			try 
			{
				Log.Logger.LogMessage("RAPID", "SslConnection:Send("+MaskCommand(command)+") - sending command "+m_ipAddress);
                
                // The terminator is added only when it is missing, so "a" becomes "a\r\n" and
                // "a\r\n" is sent unchanged.
                if (!command.EndsWith("\r\n")) 
                {
                    command += "\r\n";
                }

                byte [] byteCommand = Encoding.ASCII.GetBytes(command);
                m_sslStream.Write( byteCommand );

                Log.Logger.LogMessage("RAPID", "SslConnection:Send("+MaskCommand(command)+") - Receiving Response" + m_ipAddress);
                
                byteCommand = new byte[1024];
                int bytes = -1;
                StringBuilder inputData = new StringBuilder();

                string responseBlock;

                // Reads 1024-byte chunks until the collected text holds a blank line or Read
                // returns 0 at end of stream.
                do 
                {
                    bytes = m_sslStream.Read(byteCommand, 0, byteCommand.Length); 

                    responseBlock = Encoding.ASCII.GetString(byteCommand, 0, bytes); 

                    // This can generate a junk char, remove it
                    int nIdx = responseBlock.IndexOf('\0');                   
                    // Only the text after the NUL in this chunk is cut; earlier chunks are kept.
                    if ( nIdx != -1 )                        
                        responseBlock = responseBlock.Substring(0, nIdx); // Remove anything after the junk char                        

                    // Build the whole response
                    inputData.Append(responseBlock);                      

                } while ((inputData.ToString().IndexOf("\r\n\r\n") == -1) && (bytes != 0));

                Log.Logger.LogMessage("RAPID", "SslConnection:Send("+MaskCommand(command)+") - Parsing Response" + m_ipAddress);                       

                string makeResponse = string.Empty;                
                responseBlock = inputData.ToString();

                // The reply is the text before the first blank line, so "OK\r\n\r\n" gives "OK".
                // If the stream ended before any blank line arrived, an empty string is returned.
                int reponseIdx = responseBlock.IndexOf("\r\n\r\n");
                if (reponseIdx != -1)                            
                    makeResponse = responseBlock.Substring(0, reponseIdx);


                Log.Logger.LogMessage("RAPID", "SslConnection:Send("+MaskCommand(command)+") - Response Parsed" + m_ipAddress);
                return makeResponse;        

			}
			catch (Exception exc) 
			{
				Log.Logger.LogMessage("RAPID", "SslConnection:Send("+MaskCommand(command)+") - Caught Exception in sending "+m_ipAddress+"exc = "+exc.Message);
				throw new ConnectionException(exc.Message);
			}
        }

        /// <summary>
        /// Called before Open or a second time, the null stream makes this throw, and the error
        /// surfaces as ConnectionException.
        /// </summary>
        public void Close() 
        {
			try 
			{
				Log.Logger.LogMessage("RAPID", "SslConnection:Close() - Closing secured connection "+m_ipAddress);
                m_sslStream.Close();
                m_sslStream = null;

                m_tcpClient.Close();
                m_tcpClient = null;

				Log.Logger.LogMessage("RAPID", "SslConnection:Close() - Socket secured closed"+m_ipAddress);
			}
			catch (Exception exc) 
			{
				Log.Logger.LogMessage("RAPID", "SslConnection:Close() - Caught Exception on closing "+m_ipAddress+"exc = "+exc.Message);
				throw new ConnectionException(exc.Message);
			}
        }

        /// <summary>
        /// Unlike Close, this skips null members, leaves the fields set and neither logs nor wraps
        /// errors. Dispose relies on it.
        /// </summary>
        public void Destroy() 
        {   
            if (m_sslStream != null)
                m_sslStream.Close();

            if (m_tcpClient != null)
                m_tcpClient.Close();
        }

        /// <summary>
        /// The event channel uses its own port and does not depend on whether Open has been called.
        /// </summary>
        public IEvent CreateEventChannel()
        {
			Log.Logger.LogMessage("RAPID", "SslConnection:CreateEventChannel() - Creating event channel "+m_ipAddress);
            SslEvent eventChannel = new SslEvent(m_ipAddress, CONST_EVENT_PORT);
			Log.Logger.LogMessage("RAPID", "SslConnection:CreateEventChannel() - Event channel created "+m_ipAddress+" id = "+eventChannel.GetID());
            return eventChannel;
        }

		public void SetTimeout(int timeout)
		{
			// -1 is accepted and anything lower is rejected before the socket is touched.
			if (timeout<-1)
				throw new ConnectionException("Unable to set the timeout value: The value specified for a set operation is less than -1");

            try
            {
                if (m_tcpClient != null)
                {
                    m_tcpClient.ReceiveTimeout = timeout;
                    m_tcpClient.SendTimeout = timeout;
                }
                 // Stored even when no client exists yet, so a later Open applies it.
                 m_nTimeout = timeout;      
            }
            catch (Exception exc2) 
            {
                throw new ConnectionException("Unable to set the timeout value: "+exc2.Message);
            }
		}

  		public void Dispose()
		{
			Destroy();
		}

        /// <summary>
        /// Any command containing "pwd" anywhere is replaced in log lines, so its arguments never
        /// reach the log.
        /// </summary>
        private static string MaskCommand(string command)
        {
            if (command != null && command.IndexOf("pwd") != -1)
                return "<command hidden>";
            return command;
        }

        /// <summary>
        /// The certificate is accepted only when the handshake reports no policy errors, such as a
        /// name mismatch, a chain error or a missing certificate.
        /// </summary>
        private static bool OnCertificateValidation(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
	}
}
