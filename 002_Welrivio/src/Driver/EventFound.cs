using Welrivio.Mapping;

namespace Welrivio.Driver
{
	#region Events basic declarations
	
	/// <summary>
	/// Definitions for an event that is fired when a event has just been found
	/// </summary>
	public delegate void EventFound(object sender,EventInfo eventInfo);
	#endregion

}
