using System.Collections.Specialized;
using System;
using Welrivio.Mapping;

namespace Welrivio.Driver
{
	/// <summary>
	/// Communication connection to a device
	/// </summary>
	internal interface IConnection : IDisposable
	{

		#region Methods

		/// <summary>
		/// Initializes connection with specific parameters
		/// </summary>
		/// <param name="parameters">Connection parameters</param>
		void Init(NameValueCollection parameters);

		/// <summary>
		/// Opens the connection 
		/// </summary>
		void Open();

		/// <summary>
		/// Sends a command line to the connection
		/// </summary>
		/// <param name="command">Command line that is sent to the driver</param>
		/// <returns>Response as is received from the driver</returns>
		string Send(string command);

		/// <summary>
		/// Closes connection
		/// </summary>
		void Close();

		/// <summary>
		/// Destroys the connection
		/// </summary>
		void Destroy();

		/// <summary>
		/// Creates a new event channel based on this connection
		/// </summary>
		/// <returns>The new event channel</returns>
		IEvent CreateEventChannel();

		/// <summary>
		/// Sets the read timeout from the response
		/// </summary>
		/// <param name="timeout">The maximum time that the client will wait for a response</param>
		void SetTimeout(int timeout);

		#endregion
	}
}
