using System;
using System.Collections;
using System.Collections.Specialized;

using Welrivio.Driver;
using Welrivio.Log;
using Welrivio.Mapping;

namespace Welrivio.Data
{
	/// <summary>
	/// This class is used to manage the interface between the application software and the reader.
	/// An application which uses this interface must setup the connection to the reader either through
	/// the use of a instance of a class which implements the NameValueCollection or by using the 
	/// connection types in the constructor.  Upon the completion of a transaction with the reader the application
	/// should dispose of the instance of the DataManager in order to perform clean up functions. 
	/// </summary>
	public class DataManager: IDisposable
	{
		/// <summary>
		/// Determines if the default connection is SOCKET, SERIAL or SECURED connection.
		/// </summary>
		public enum ConnectionTypes
		{
			/// <summary>
			/// Denotes a connection using a socket.
			/// </summary>
			SOCKET,

			/// <summary>
			/// Denotes a connection over serial connection.
			/// </summary>
			SERIAL,

			/// <summary>
			/// Denotes a connection over SSL encrypted socket.
			/// </summary>
			SECURED
		}

		/// <summary>
		/// Connection to the reader.
		/// </summary>
		private IConnection m_connection;

		/// <summary>
		/// Is the connection to the reader live?
		/// </summary>
		private bool m_isLive;

		/// <summary>
		/// HashTable used to hold the different event channels that have been 
		/// created between the application and the reader
		/// </summary>
		private Hashtable m_eventChannels;

		/// <summary>
		/// Current status of the connection.
		/// </summary>
		public bool Live
		{
			get{ return m_isLive; } 
		}

		/// <summary>
		/// Constructor which takes the connection parameters from a NameValueCollection.
		/// The NameValueCollection must have the following entries:
		/// For socket connection:
		/// <list type="bullet">
		/// <item>type=socket</item>
		/// <item>ipaddress=ip_address_of_the_reader</item>
		/// <item>[optional]timeout=time_in_miliseconds</item>
		/// </list>
		/// For serial connection:
		/// <list type="bullet">
		/// <item>type=serial</item>
		/// <item>portname=/dev/tty0</item>
		/// <item>baudrate=9600</item>
		/// </list>
		/// </summary>
		/// <param name="paramters">Connection details.</param>
		public DataManager( NameValueCollection paramters )
		{
			Init();

			Logger.Configure("RAPID");
			Logger.LogMessage("RAPID", "DataManager(NameValueCollection) - Constructor ");

			// The factory alone interprets the collection's keys, so keys beyond those documented
			// above are passed through untouched.
			m_connection = ConnectionFactory.GetConnection(paramters);
		}

		/// <summary>
		/// Constructor which takes a predefined connection type and the parameters for this connection.
		/// </summary>
		/// <param name="type">Type of connection used.</param>
		/// <param name="name">ip address or port name of reader</param>
		/// <param name="rate">timeout in miliseconds or baudrate</param>
		public DataManager( ConnectionTypes type, string name, int rate )
		{
			Init();

			Logger.Configure("RAPID");
			Logger.LogMessage("RAPID", "DataManager(" + type + ", " + name + ", " + rate + ") - Constructor ");

			NameValueCollection parameters = new NameValueCollection();

			// Each enum value becomes the same key set the NameValueCollection constructor
			// expects, so both constructors reach the factory the same way. For SOCKET and
			// SECURED, rate is the timeout in milliseconds; for SERIAL it is the baud rate.
			switch( type )
			{
				case ConnectionTypes.SOCKET:
					parameters.Add("type", "socket");
					parameters.Add("ipaddress", name);
					parameters.Add("timeout", rate.ToString());
					break;
				case ConnectionTypes.SERIAL:
					parameters.Add("portname", name);
					parameters.Add("baudrate", rate.ToString());
					parameters.Add("type", "serial");
					break;
				case ConnectionTypes.SECURED:
					parameters.Add("type", "secured");
					parameters.Add("ipaddress", name);
					parameters.Add("timeout", rate.ToString());
					break;
			}
			m_connection = ConnectionFactory.GetConnection(parameters);
		}

		/// <summary>
		/// Resets state so each constructor starts not live, with an empty channel table and no
		/// connection until the factory assigns one.
		/// </summary>
		private void Init()
		{
			m_isLive		= false;

			m_eventChannels = new Hashtable();

			m_connection	= null;
		}

		/// <summary>
		/// Opens a connection with the reader.
		/// </summary>
		public void OpenConnection()
		{
			// A second call while live is a no-op, so the connection is never opened twice.
			if(m_isLive)
				return;

			try
			{
				Logger.LogMessage("RAPID", "DataManager:OpenConnection() - opening connection");

				m_connection.Open();

				// Set only after Open returns, so a failed open leaves the manager not live.
				m_isLive = true;

				Logger.LogMessage("RAPID", "DataManager:OpenConnection() - connection open");
			}
			catch (Exception exc)
			{
				Logger.LogMessage("RAPID", "DataManager:OpenConnection() - Caught exception opening connection exc = " + exc.Message);
				// Every failure is rethrown as ConnectionException carrying only the message, so
				// callers cannot catch the original exception type.
				throw new ConnectionException( exc.Message );
			}
		}

		/// <summary>
		/// Closes the connection with the reader.
		/// </summary>
		public void Close()
		{
			try
			{
				Logger.LogMessage("RAPID", "DataManager:Close() - closing connection");

				m_connection.Close();

				// Reached only when Close succeeds; if Close throws, Live stays true.
				m_isLive = false;

				Logger.LogMessage("RAPID", "DataManager:Close() - connection closed");
			}
			catch (Exception exc)
			{
				Logger.LogMessage("RAPID", "DataManager:Close() - Caught exception closing connection exc = " + exc.Message);
				throw new ConnectionException( exc.Message );
			}
		}

		/// <summary>
		/// Releases all resources used by the underlying connection and by the DataManager itself.
		/// </summary>
		private void Destroy()
		{
			// The connection is destroyed and cleared before the event channels are closed.
			m_connection.Destroy();
			m_connection = null;

			// Closes every channel that GetEventChannel added.
			IEnumerator enEvents = m_eventChannels.Values.GetEnumerator();
			while (enEvents.MoveNext())
			{
				IEvent eventChannel = (IEvent) enEvents.Current;
				eventChannel.Close();
			}
		}

		/// <summary>
		/// This method sends a command directly down the connection and returns the response
		/// received.
		/// </summary>
		/// <param name="command">Command to be sent to the reader.</param>
		/// <returns>Response received from the reader</returns>
		public string Send( string command )
		{
			Logger.LogMessage("RAPID", "DataManager:Send(" + command + ") - sending command");
			return m_connection.Send(command);
		}

		/// <summary>
		/// This method gets the configuration variable of the reader passed in.
		/// </summary>
		/// <param name="configname">Name of the variable</param>
		/// <returns>Configuration Variable Value</returns>
		public string Get(string configname)
		{
			Logger.LogMessage("RAPID", "DataManager:Get(" + configname + ") - getting configuration variable");
			string response = Send( configname );
			response = response.Trim();
			// The reader signals success with an "ok" prefix in any letter case; any other reply
			// becomes a ReaderException holding the whole reply.
			if( response.ToLower().Trim().StartsWith("ok") )
			{
				Logger.LogMessage("RAPID", "DataManager:Get(" + configname + ") - configuration variable = " + response);

				if( response.IndexOf(" ") >= 0 )
				{
					response = response.Substring( response.IndexOf(" ") + 1 );
					return response;
				}
				else
					return string.Empty;
			}
			else
			{
				Logger.LogMessage("RAPID", "DataManager:Get(" + configname + ") - reader returned an error " + response);
				ReaderException te = new ReaderException(response);
				throw te;
			}
		}

		/// <summary>
		/// This method sets a configuration variable of the reader.
		/// </summary>
		/// <param name="configname">Configuration Variable.</param>
		/// <param name="configvalue">Configuration Variable Value.</param>
		public void Set(string configname, string configvalue)
		{
			Logger.LogMessage("RAPID", "DataManager:Set(" + configname + ", " + configvalue + ") - setting configuration variable");
			// Sent as "name=value". A failed set surfaces as a ReaderException, just as a failed
			// Get does.
			string response = Send( configname + "=" + configvalue );
			response = response.Trim();
			if( response.ToLower().Trim().StartsWith("ok") )
			{
				Logger.LogMessage("RAPID", "DataManager:Set(" + configname + ", " + configvalue + ") - set succeeded " + response);
			}
			else
			{
				Logger.LogMessage("RAPID", "DataManager:Set(" + configname + ", " + configvalue + ") - reader returned an error " + response);
				ReaderException te = new ReaderException(response);
				throw te;
			}
		}

		/// <summary>
		/// This method executes the given function. The return of the function is returned in a
		/// container called Hashtable. It is the responsibility of the class using the return choice
		/// to do the parsing and extracting of appropriate members.
		/// </summary>
		/// <param name="functionname">Function (program) to be executed</param>
		/// <param name="parameters">Paramter list that is sent to the function</param>
		/// <returns>Hashtable containing return values</returns>
		public Hashtable Exec( string functionname, NameValueCollection parameters )
		{
			Logger.LogMessage("RAPID", "DataManager:Exec(" + functionname + ", Hashtable) - executing command");
			// Builds "fn(k1=v1,k2=v2)". Keys whose value is null or blank are dropped. For
			// example, {a=1, b="", c=3} gives "fn(a=1,c=3)", and a null collection gives "fn()".
			string command = functionname + "(";
			if( parameters != null )
			{
				foreach (string key in parameters.Keys)
				{
					string val = parameters[key];
					// A comma is written only between kept pairs. Checking for the trailing "("
					// avoids a leading comma when earlier keys were skipped.
					if ( val != null && val.Trim().Length > 0 )
						if( command.EndsWith("(") )
							command = command + key + "=" + parameters[key];
						else
							command = command + "," + key + "=" + parameters[key];
				}
			}
			command += ")";
			return SendExecCommand( command );
		}

		/// <summary>
		/// This method executes the given function. The return of the function is returned in a
		/// container called Hashtable. It is the responsibility of the class using the return choice
		/// to do the parsing and extracting of appropriate members.
		/// </summary>
		/// <param name="functionname">Function (program) to be executed</param>
		/// <param name="parameters">Paramter list that is sent to the function</param>
		/// <returns>Hashtable containing return values</returns>
		public Hashtable Exec( string functionname, string parameters )
		{
			Logger.LogMessage("RAPID", "DataManager:Exec(" + functionname + ", " + parameters + ") - executing command");

			// If the paramaters are sent in, wrap them in parens.
			string command = functionname;
			if( parameters != null )
			{
				parameters = parameters.Trim();
				// Callers may pass "x=1" or "(x=1)"; each missing paren is added, so both become
				// "fn(x=1)". Parens already present are not doubled.
				if( !parameters.StartsWith("(") ) command += "(";
				command += parameters;
				if( !parameters.EndsWith(")") ) command += ")";
			}
			// Else no paramters at all, just wrap in parens.
			else command += "()";

			return SendExecCommand( command );
		}

		/// <summary>
		/// This method returns a string which is a unique identifier for a subscribed event
		/// (a derived class of IEvent instance). The first time a connection is estalished
		/// between the application and an instance of a reader this method should be invoked
		/// in order to setup the event handling.
		/// Example:
		/// <code>
		/// reader = new EventChannel();
		/// string id = dataManager.GetEventChannel( new EventFound( reader.MyEventHandler ) );
		/// dataManager.RegisterEvent(id, Welrivio.Mapping.Events.TAGREAD);
		/// </code>
		/// </summary>
		/// <param name="eventfound">EventFound method which is notified when the event occurs</param>
		/// <returns>String which is a unique identifier for this event channel</returns>

		public string GetEventChannel( EventFound eventfound )
		{
			try
			{
				Logger.LogMessage("RAPID", "DataManager:GetEventChannel() - Getting event channel");

				// Each call asks the connection for a new channel. Its id is the key in
				// m_eventChannels and is what RegisterEvent and UnregisterEvent expect.
				IEvent eventChannel = m_connection.CreateEventChannel();

				// The same id twice would make Hashtable.Add throw; this check reports it with a
				// clearer message.
				if( m_eventChannels.ContainsKey( eventChannel.GetID() ) )
				{
					throw new Exception("Duplicate event channel id of " + eventChannel.GetID() + " returned from the reader");
				}

				m_eventChannels.Add( eventChannel.GetID(), eventChannel );

				// The handler is attached only after the channel is stored, so every channel with
				// a handler is closed by Destroy.
				eventChannel.EventFoundEvent += eventfound;

				Logger.LogMessage("RAPID", "DataManager:GetEventChannel() - id = " + eventChannel.GetID());

				return eventChannel.GetID();
			}
			catch( Exception exc )
			{
				Logger.LogMessage("RAPID", "DataManager:GetEventChannel() - Caught exception creating event channel exc = " + exc.Message);
				return null;
			}
		}

		/// <summary>
		/// Registers the an event with the reader. 
		/// This method should only be called after a call to GetEventChannel() has been made.
		/// Needs to have the id which is returned from the GetEventChannel method.
		/// </summary>
		/// <param name="id">The identifier (guid) that the reader uses to identify this event channel</param>
		/// <param name="eventName">Event to be registered</param>
		public void RegisterEvent( string id, string eventName )
		{
			Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id + ", " + eventName + ") - registering event");
			NameValueCollection parameters = new NameValueCollection();

			parameters.Add("id", id);
			parameters.Add("name", eventName);

			try
			{
				Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id + ", " + eventName + ") - attempting call to reader.events.register");
				// Tries the newer command first.
				Exec( ReaderManager.eventsRegister, parameters );
				Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id + ", " + eventName + ") - event registered");
			}
			catch( Welrivio.Mapping.ReaderException re )
			{
				// Only an "error.parser.unknown_command" reply triggers the older command. Any
				// other reader error is rethrown as the ReaderException itself.
				if( re.Message.StartsWith("error.parser.unknown_command") == false ) throw re;
				Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id + ", " + eventName + ") - reader.events.register not supported");
				Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id + ", " + eventName + ") - attempting call to reader.register_event");
				// If this fallback also fails, its exception leaves the catch block unwrapped; the
				// sibling catch below does not see it.
				Exec( "reader.register_event", parameters );
				Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id + ", " + eventName + ") - event registered");
			}
			catch( Exception exc )
			{
				throw new ConnectionException( exc.Message );
			}
		}

		/// <summary>
		/// Unregisters an event with the reader. This method should only be called after a 
		/// call to GetEventChannel() has been made. Needs to have the id which is returned 
		/// from the GetEventChannel method.
		/// </summary>
		/// <param name="id">The identifier (guid) that the reader uses to identify this event channel</param>
		/// <param name="eventName">Event to be unregistered</param>
		public void UnregisterEvent( string id, string eventName )
		{
			Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id + ", " + eventName + ") - unregistering event");
			NameValueCollection parameters = new NameValueCollection();

			parameters.Add("id", id);
			parameters.Add("name", eventName);

			try
			{
				Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id + ", " + eventName + ") - attempting call to reader.events.unregister");
				// Same fallback rule as RegisterEvent: only an unknown-command reply switches to
				// the older command.
				Exec( ReaderManager.eventsUnregister, parameters );
				Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id + ", " + eventName + ") - event registered");
			}
			catch( Welrivio.Mapping.ReaderException re )
			{
				if( re.Message.StartsWith("error.parser.unknown_command") == false ) throw re;
				Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id + ", " + eventName + ") - reader.events.unregister not supported");
				Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id + ", " + eventName + ") - attempting call to reader.unregister_event");
				Exec( "reader.unregister_event", parameters );
				Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id + ", " + eventName + ") - event unregistered");
			}
			catch( Exception exc )
			{
				throw new ConnectionException( exc.Message );
			}
		}

		/// <summary>
		/// Sets the number of miliseconds that is to be waited before a timeout response
		/// is received.
		/// </summary>
		/// <param name="timeout">Timeout in miliseconds</param>
		public void SetTimeout(int timeout)
		{
			Logger.LogMessage("RAPID", "DataManager:SetTimeout(" + timeout + ")" );

			try
			{
				m_connection.SetTimeout(timeout);
			}
			catch( Exception exc )
			{
				Logger.LogMessage("RAPID", "DataManager:SetTimeout(" + timeout + ") - Caught exception setting timeout value exc = " + exc.Message);
				throw new ConnectionException( exc.Message );
			}
		}

		/// <summary>
		/// Performs the releasing of management resources from the DataManager instance
		/// </summary>
		public void Dispose()
		{
			Destroy();
		}

		/// <summary>
		/// Used to upgrade the firmware of the reader.
		/// </summary>
		/// <param name="filename">Path and filename of file to transfer.</param>
		public void UpgradeFirmware(string filename)
		{
			try
			{
				Logger.LogMessage("RAPID", "DataManager:UpgradeFirmware(" + filename + ") - upgrading firmware");
				// The file is first posted to the reader. The reader-side path "/tmp/" plus the
				// local file name is then passed to the upgrade command, so that command depends
				// on where the upload lands on the reader.
				TransferFileToReader(filename);
				string basename = System.IO.Path.GetFileName(filename);
				NameValueCollection parameters 
					= new NameValueCollection();
				parameters["filename"] = "/tmp/" + basename;

				Exec(ReaderManager.upgradeFirmware, parameters);
				Logger.LogMessage("RAPID", "DataManager:UpgradeFirmware(" + filename + ") - firmware upgraded");
			}
			catch (Exception exc)
			{
				Logger.LogMessage("RAPID", "DataManager:UpgradeFirmware(" + filename + ") - Caught exception upgrading firmware exc = " + exc.Message);
				throw new ConnectionException( exc.Message );
			}
		}

        /// <summary>
        /// This method uses HTTP Posts to transfer file (firmware upgrade, app uploads) to the reader.
        /// </summary>
        /// <param name="filename">The file name to transfer (fully qualified)</param>
		public void TransferFileToReader(string filename)
		{
			try
			{
				Logger.LogMessage("RAPID", "DataManager:TransferFileToReader(" + filename + ") - transferring file");
                //First get the reader's IP address (IPv4 or IPv6)
                string ipAddress = "";

                // The HTTP host is not stored on the connection, so it is read from the reader's
                // own network settings, which needs an open connection.
                string ipMethod = Get(ComManager.networkMethod);
                // When the IPv4 method is Disabled the IPv6 address is used. The first
                // space-separated entry is taken, any "/prefix" is dropped, and the result is
                // bracketed for use in a URL. For example, "fe80::1/64 2001:db8::2/64" gives
                // "[fe80::1]".
                if (ipMethod.Equals(Definitions.NetworkIpAcqMethods.Disabled, StringComparison.CurrentCultureIgnoreCase))
                {
                    string vals = Get(ComManager.networkIpv6Address);
                    string[] valslist = vals.Split(" ".ToCharArray());
                    string[] ipv6vallist = valslist[0].Split("/".ToCharArray());
                    ipAddress = string.Format("[{0}]", ipv6vallist[0]);
                }
                else
                {
                    ipAddress = Get(ComManager.networkIpAddress);
                }

                // Trimmed because Get can return surrounding whitespace from the reader.
                MultipartForm mpForm  = new MultipartForm("http://" + ipAddress.Trim() + "/firmware/silentupgrade.psp");
                mpForm.SendFile(filename, "firmwarefile");
                // Reading ResponseText waits for the post to finish. The body is not checked, so
                // only transport failures raise here.
                string response = mpForm.ResponseText.ToString();

				Logger.LogMessage("RAPID", "DataManager:TransferFileToReader(" + filename + ") - file has been transferred.");
			}
			catch (Exception exc)
			{
				Logger.LogMessage("RAPID", "DataManager:TransferFileToReader(" + filename + ") - Caught exception transferring file exc = " + exc.Message);
				throw new ConnectionException( exc.Message );
			}
		}

		/// <summary>
		/// This methods this is used to retieve a file from the reader.
		/// </summary>
		/// <param name="filename">The file to retrieve.</param>
		/// <param name="outputfile">The output file to write.</param>
		public void TransferFileFromReader(string filename, string outputfile)
		{
			// Open the required objects
			System.IO.FileStream fs	= null;
			System.IO.Stream s		= null;
			System.IO.StreamReader sr		= null;
			System.IO.StreamWriter sw = null;

			try
			{
				Logger.LogMessage("RAPID", "DataManager:TransferFileFromReader(" + filename + ") - transferring file");

				// First get the reader's IP address (IPv4 or IPv6)
				string ipAddress = "";

				string ipMethod = Get(ComManager.networkMethod);
				if (ipMethod.Equals(Definitions.NetworkIpAcqMethods.Disabled, StringComparison.CurrentCultureIgnoreCase))
				{
					string vals = Get(ComManager.networkIpv6Address);
					string[] valslist = vals.Split(" ".ToCharArray());
					string[] ipv6vallist = valslist[0].Split("/".ToCharArray());
					ipAddress = string.Format("[{0}]", ipv6vallist[0]);
				}
				else
				{
					ipAddress = Get(ComManager.networkIpAddress);
				}

				// The filename goes into the query string as given, without URL encoding, so names
				// with spaces or '&' reach the reader altered.
				string url = "http://" + ipAddress + "/firmware/transferfile.psp?filename=" + filename;

				// create the request for the file
				System.Net.WebRequest wr = System.Net.WebRequest.Create(url);

				// Get the responses
				s = wr.GetResponse().GetResponseStream();

				// Read the responses. Latin-1 maps each byte to one char, so the bytes come through as sent.
				sr = new System.IO.StreamReader(s, System.Text.Encoding.GetEncoding(28591), false);

				// Determine where the file will be written.
				string ofile = filename;
				// With no output path, the reader-side filename is also used as the local path.
				if (!String.IsNullOrEmpty(outputfile))
				{
					ofile = outputfile;
				}

				// Read the responses block by block.
				// If we get an error, throw it
				String line = "";
				char[] block = new char[4096];
				bool bFirstLine = true;
				while(line != null)
				{
					int read = sr.ReadBlock(block, 0, block.Length);
					line = read > 0 ? new String(block, 0, read) : null;
					if(line != null)
					{
						// The output file is created only after a first block that does not start
						// with "Error". An error reply or an empty body therefore never creates or
						// truncates the output file.
						if (bFirstLine) {

							// Error check the first block of the file
							if (line.StartsWith("Error")) 
							{
								// We try to catch and handle these errors here
								// However, it is not always possible.
								// In those cases we need to rely on the caller to handle the error instead of Welrivio lib
								throw new Exception( "Error occurred while trying to retreive the file: " + line);
							}
							else
							{
								// This is the first line, we know it's okay to write out files
								bFirstLine = false;

								// Open the output file
								fs = new System.IO.FileStream(ofile, System.IO.FileMode.Create);
								sw = new System.IO.StreamWriter(fs, System.Text.Encoding.GetEncoding(28591));
							}
						}
						// sw is never null here, because the first non-null block either throws or
						// opens the writer.
						sw.Write(line);
					}
				}

				Logger.LogMessage("RAPID", "DataManager:TransferFileFromReader(" + filename + ") - file has been transferred.");
			}
			catch (Exception exc)
			{
				Logger.LogMessage("RAPID", "DataManager:TransferFileFromReader(" + filename + ") - Caught exception transferring file exc = " + exc.Message);
				throw new ConnectionException( exc.Message );
			}
			finally
			{
				// Flushed and closed in finally, so lines written before a failure are kept on
				// disk.
				if(sw != null)
				{
					sw.Flush();
					sw.Close();
				}
				if(sr != null)
					sr.Close();
			}
		}

		/// <summary>
		/// Uploads an application file to the system.
		/// </summary>
		/// <param name="filename"></param>
		public void UploadApp(string filename)
		{
			try{
				Logger.LogMessage("RAPID", "DataManager:UploadApp(" + filename + ") - uploading application");
				//First get the reader's IP address (IPv4 or IPv6)
				string ipAddress = "";

				// Same address lookup as TransferFileToReader, but the upload goes to the
				// applications endpoint and is not followed by a reader command.
				string ipMethod = Get(ComManager.networkMethod);
				if (ipMethod.Equals(Definitions.NetworkIpAcqMethods.Disabled, StringComparison.CurrentCultureIgnoreCase))
				{
					string vals = Get(ComManager.networkIpv6Address);
					string[] valslist = vals.Split(" ".ToCharArray());
					string[] ipv6vallist = valslist[0].Split("/".ToCharArray());
					ipAddress = string.Format("[{0}]", ipv6vallist[0]);
				}
				else
				{
					ipAddress = Get(ComManager.networkIpAddress);
				}

				MultipartForm mpForm  = new MultipartForm("http://" + ipAddress.Trim() + "/advanced/appsupload.psp");
				mpForm.SendFile(filename, "appsfile");
                string response = mpForm.ResponseText.ToString();
			    Logger.LogMessage("RAPID", "DataManager:UploadApp(" + filename + ") - application uploaded");
			}
			catch (Exception exc)
			{
				Logger.LogMessage("RAPID", "DataManager:UploadApp(" + filename + ") - Caught exception uploading application exc = " + exc.Message);
				throw new ConnectionException( exc.Message );
			}
		}

		/// <summary>
		/// Imports a license file into the system 
		/// </summary>
		/// <param name="filename">Path and filename of file to transfer.</param>
		public void ImportLicense(string filename)
		{
			try
			{
				Logger.LogMessage("RAPID", "DataManager:ImportLicense(" + filename + ") - importing license file");
				// Same upload-then-command pattern as UpgradeFirmware. The license command
				// receives the "/tmp/" path of the uploaded file.
				TransferFileToReader(filename);
				string basename = System.IO.Path.GetFileName(filename);
				NameValueCollection parameters 
					= new NameValueCollection();
				parameters["filename"] = "/tmp/" + basename;

				Exec(ReaderManager.licenseImport, parameters);
				Logger.LogMessage("RAPID", "DataManager:ImportLicense(" + filename + ") - license file imported");
			}
			catch (Exception exc)
			{
				Logger.LogMessage("RAPID", "DataManager:ImportLicense(" + filename + ") - Caught exception importing license file exc = " + exc.Message);
				throw new ConnectionException( exc.Message );
			}
		}

		/// <summary>
		/// This methods has the function of sending an amd command to the 
		/// reader, and parsing the response of the reader (if possible).  
		/// 
		/// The paramater is the amd command to be sent.
		/// 
		/// This method returns the key/value pairs (amd attribute 
		/// name/amd attribute value) of the command result contained in the 
		/// container type HashTable.  
		/// </summary>
		/// <param name="command">Command to be sent to the reader.</param>
		/// <returns>Hashtable contains key value pairs with result of command</returns>
		private Hashtable SendExecCommand( string command )
		{
			Logger.LogMessage("RAPID", "DataManager:SendExecCommand(" + command + ") - sending command");
			Hashtable result = new Hashtable();

			string response = Send( command );
			response = response.Trim();
			// Unlike Get and Set, only "OK" is accepted here, compared in upper case. A bare "OK"
			// returns an empty Hashtable.
			if( response.ToUpper().StartsWith("OK") )
			{
				Logger.LogMessage("RAPID", "DataManager:SendExecCommand(" + command + ") - parsing response " + response);
					if( response.Length > 2 )
					{
						// The text after "OK" is split on parens and line breaks. Each nonempty
						// piece is one row of comma-separated "key=value" pairs.
						response = response.Substring(2).Trim();
						// Split by newline and parenthesis since rows come back newline seperated.  
						// The newlines and the parenthesis are stripped out.
						string[] responses = response.Split( "()\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries );

						// With several rows, the result maps the row number (1, 2, …, as an int)
						// to a Hashtable for that row. For example, "OK (a=1,b=2)(a=3,b=4)" gives
						// {1:{a=1,b=2}, 2:{a=3,b=4}}.
						if (responses.Length > 1)
						{
							int rowindex = 0;
							foreach (string row in responses)
							{
								Hashtable r = new Hashtable();
								string [] values = row.Split( ",".ToCharArray() );
								string previousKey = null;
								foreach( string val in values )
								{
									// A field containing more than one '=' does not split into
									// exactly two parts, so it is not stored under its key.
									string[] value = val.Trim().Split("=".ToCharArray());
									if( value.Length == 2 )
									{
										r[value[0].Trim()] = value[1].TrimStart( null );
										previousKey = value[0].Trim();
									}
									else if( val.Length > 0 )
									{
										// if the previous value is not null, it contains a string and
										// the string value has a quote
										// the present value contains a quote (always occurs, because quote is only delimiter)
										if (previousKey != null && r[previousKey] != null &&
											NumChars(r[previousKey] as string, '\'') == 1 &&
											NumChars(val, '\'') == 1)
										{
											// Append the present value to the previous value, separated by a comma
											string newval = r[previousKey] as string;
											newval = newval + ", " + val.Trim();
											r[previousKey] = newval;

										}
										else if (r["value"] == null)
										{
											r["value"] = val.Trim();
										}
									}
								}
								result[++rowindex] = r;
							}
						}
						else if (responses.Length == 1)
						{
							string[] values = responses[0].Split( ",".ToCharArray() );
							foreach( string val in values )
							{
								string[] value = val.Trim().Split("=".ToCharArray());
								if( value.Length == 2 )
								{
									result[value[0].Trim()] = value[1].TrimStart( null );
								}
								else if( val.Length > 0 )
								{
									// In a single row, each field without '=' overwrites "value",
									// so the last one wins; with several rows the first one wins.
									result["value"] = val.Trim();
								}
							}
						}
					}

				Logger.LogMessage("RAPID", "DataManager:SendExecCommand(" + command + ") - response parsed");
			}
			else
			{
				Logger.LogMessage("RAPID", "DataManager:SendExecCommand(" + command + ") - reader has returned an error " + response);
				ReaderException te = new ReaderException(response);
				throw te;
			}

			return result;
		}

		/// <summary>
		/// Counts occurrences of c; null or empty input gives 0.
		/// </summary>
		private int NumChars(string buffer, char c)
		{
			int numChars = 0;

			if (!string.IsNullOrEmpty(buffer)) 
			{
				for(int i = 0; i < buffer.Length; i++)
				{
					if (buffer[i] == c)
						numChars++;
				}
			}

			return numChars;
		}

        /// <summary>
        /// Used to update the firmware of components in the reader using the file 
        /// provided by the caller.
        /// </summary>
        /// <param name="filename">Path and filename of file to transfer.</param>
        public void UpdateComponent(string filename)
        {
            try
            {
                Logger.LogMessage("RAPID", "DataManager:UpdateComponent(" + filename +
                    ") - transferring component firmware file");
                // Same upload-then-command pattern; the component update command receives the
                // "/tmp/" path of the uploaded file.
                TransferFileToReader(filename);
                string basename = System.IO.Path.GetFileName(filename);
                NameValueCollection parameters
                    = new NameValueCollection();
                parameters["filename"] = "/tmp/" + basename;

                Exec(ReaderManager.updateComponent, parameters);
                Logger.LogMessage("RAPID", "DataManager:UpdateComponent(" + filename +
                    ") - component has been updated");
            }
            catch (Exception exc)
            {
                Logger.LogMessage("RAPID", "DataManager:UpdateComponent(" + filename +
                    ") - Caught exception updating component exc = " + exc.Message);
                throw new ConnectionException(exc.Message);
            }
        }

	}
}
