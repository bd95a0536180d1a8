namespace Welrivio.Driver
{
	#region Connection Basic definitions
	
	/// <summary>
	/// Definitions of an event that is fired when a connection has just been found
	/// </summary>
	public delegate void ConnectionFound(object sender,ConnectionInfoArgs e );
	#endregion

}
