/*
 * Builds a serial link to a reader from a set of text parameters and exchanges line-based commands
 * over it. Init must run first: it creates the one shared port object and fills in baud rate, data
 * bits, parity, stop bits, port name and timeouts, using defaults where values are missing or bad.
 * Open then opens the port and reads lines until a blank line or a connection event line arrives.
 * Send writes a command and skips echoes and event banners. It then collects reply lines through
 * ReadData up to a blank line.
 */
using System;
using System.Collections.Specialized;
using Welrivio.Log;

namespace Welrivio.Driver.Serial
{
    class SerialConnection : IConnection
    {
        /// <summary>
        /// Created only by Init and used by every other method, so Open, Send, Close and SetTimeout
        /// fail if Init has not run.
        /// </summary>
        private System.IO.Ports.SerialPort m_serialPort;

        public void Init(NameValueCollection parameters)
        {
            Logger.LogMessage("RAPID", "SerialConnection:Init(NameValueCollection) - Initializing");
            m_serialPort = new System.IO.Ports.SerialPort();
            // Set the baudrate
            try
            {
                // A missing key gives null and Int32.Parse throws, as does a non-number or a rate
                // SerialPort refuses; the catch logs and falls back to 9600.
                m_serialPort.BaudRate = Int32.Parse(parameters["baudrate"]);
            }
            catch (Exception)
            {
                Logger.LogMessage("RAPID", "SerialConnection:Init(NameValueCollection) - Invalid or no Baudrate specified");
                m_serialPort.BaudRate = 9600;
            }
            // Set the databits
            try
			{
                // Same fallback scheme without logging: any parse or range failure leaves 8 data
                // bits.
                m_serialPort.DataBits = Int32.Parse(parameters["databits"]);
			}
            catch (Exception)
            {
                m_serialPort.DataBits = 8;
            }

            // Set the parity
            m_serialPort.Parity = System.IO.Ports.Parity.None;
            String parity = parameters["parity"];
            if (parity != null && parity.Length > 0)
            {
                // Matching is case-insensitive, so "EVEN" or "Even" selects even parity; any other
                // text, including "none", leaves None.
                parity = parity.ToLower();
                if (parity.Equals("even"))
                    m_serialPort.Parity = System.IO.Ports.Parity.Even;
                else if (parity.Equals("odd"))
                    m_serialPort.Parity = System.IO.Ports.Parity.Odd;
            }
			// Set the stopbits 
            m_serialPort.StopBits = System.IO.Ports.StopBits.One;
            String stopBits = parameters["stopbits"];
            if (stopBits != null && stopBits.Length > 0)
            {
                stopBits = stopBits.ToLower();
                // Only the exact text "2" selects two stop bits; "1", "1.5" or anything else keeps
                // one.
                if (stopBits.Equals("2"))
					m_serialPort.StopBits = System.IO.Ports.StopBits.Two;
            }
            // Set the port name
            m_serialPort.PortName = parameters["portname"];
            m_serialPort.Handshake = System.IO.Ports.Handshake.None;
            try
            {
                // A missing or non-numeric timeout is swallowed, leaving SerialPort's own
                // defaults; a parsed value, in milliseconds, applies to both reads and writes.
                int timeout = Int32.Parse(parameters["timeout"]);
                m_serialPort.ReadTimeout = timeout;
                m_serialPort.WriteTimeout = timeout;
            }
            catch (Exception) { }
        }
        public void Open()
        {
            try
            {
                Logger.LogMessage("RAPID", "SerialConnection:Open() - Opening serial connection");
                m_serialPort.Open();
                // Send single line to check if the port was configured correctly.
                m_serialPort.WriteLine("\r");
                // ReadLine is used raw here, so a bare carriage-return echo shows up as "\r" and
                // is replaced by the next trimmed line.
                String result = m_serialPort.ReadLine();
                if (result == "\r")
                    result = ReadData();
                // Lines are drained until a blank line or one starting "event.connection id"; a
                // read timeout here throws and surfaces as a ConnectionException.
                while (result.Length > 0 && !result.StartsWith("event.connection id"))
                    result = ReadData();
                Logger.LogMessage("RAPID", "SerialConnection:Open() - Serial connection is open");
            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "SerialConnection:Open() - Caught Exception in opening serial exc = " + e.Message);
                throw new ConnectionException(e.Message);
            }
        }
        public String Send(String command)
        {
            try
            {
                Logger.LogMessage("RAPID", "SerialConnection:Send(" + command + ") - sending command ");
                m_serialPort.WriteLine(command);

                Logger.LogMessage("RAPID", "SerialConnection:Send(" + command + ") - Receiving Response");

                // An empty first line is skipped once before the reply is examined.
                string result = ReadData();
                if (result == "")
                {
                    result = ReadData();
                }

                //trim off \r from the end of the result
                result = result.Replace(" \r", "");

                //result may be an event received while waiting for response
                if (result.StartsWith("event.connection id"))
                {
                    // An event banner arrived instead of the reply, so the command is written
                    // again and its answer read afresh, again skipping one blank line.
                    m_serialPort.WriteLine(command);
                    result = ReadData();
                    if (result == "")
                    {
                        result = ReadData();
                    }
                }

                // Every line equal to the command text counts as an echo, so repeated echoes are
                // all dropped.
                while (result == command)
                {
                    // Skip the echoed command.
                    result = ReadData();
                }

                string mResult = string.Empty;

                Logger.LogMessage("RAPID", "SerialConnection:Send(" + command + ") - Parsing Response");

                mResult = result + "\r\n";
                // The reply ends at the first blank line, which is kept: for lines "ok" then "",
                // the result is "ok\r\n\r\n".
                while (!result.Trim().Equals("")) 
                {
                    result = ReadData() + "\r\n";

                    mResult += result;
                }

                Logger.LogMessage("RAPID", "SerialConnection:Send(" + command + ") - Response Parsed");
                return mResult;
            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "SerialConnection:Send(" + command + ") - Caught Exception in sending exc = " + e.Message);
                throw new ConnectionException(e.Message);
            }
        }
        public void Close()
        {
            try
            {
                Logger.LogMessage("RAPID", "SerialConnection:Close() - Closing serial connection ");
                m_serialPort.Close();
                Logger.LogMessage("RAPID", "SerialConnection:Close() - Serial connection closed");
            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "SerialConnection:Close() - Caught Exception on closing exc = " + e.Message);
                throw new ConnectionException(e.Message);
            }
        }
        //Destroy the session, by closing the stream and the serial connection.
        public void Destroy()
        {
            // Disposing the port also closes it if it is open; Dispose simply calls this.
            m_serialPort.Dispose();
        }
        public IEvent CreateEventChannel()
        {
            Logger.LogMessage("RAPID", "SerialConnection:CreateEventChannel() - Event channel unsupported for serial connection");
            // A serial link has no event channel, so this always throws.
            throw new ConnectionException("The method or operation is not implemented.");
        }

        public void SetTimeout(int timeout)
        {
            try
            {
                // SerialPort rejects negative values other than -1; if the write timeout throws,
                // the read timeout has already changed.
                m_serialPort.ReadTimeout = timeout;
                m_serialPort.WriteTimeout = timeout;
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


        private String ReadData()
        {
            // Blocks until the port's newline or the read timeout; the trailing "\r" and a leading
            // ">>>" prompt are removed, so ">>> ok\r" becomes "ok".
            String result = m_serialPort.ReadLine();

            result = result.Trim();
            if (result.StartsWith(">>>"))
                result = result.Substring(3);

            result = result.Trim();
            return result;
        }
    }
}
