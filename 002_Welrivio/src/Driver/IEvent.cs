using Welrivio.Mapping;

namespace Welrivio.Driver
{
	/// <summary>
	/// Handle event occurances like TAG_FOUND, READER_DISPLAY_MESSSAGE
	/// </summary>
	public interface IEvent
	{


		#region Public Events

		/// <summary>
		/// Event that is fired when a new event has just been found
		/// </summary>
		event EventFound EventFoundEvent;


		#endregion
		#region Methods

		/// <summary>
		/// Returns the reader ID
		/// </summary>
		/// <returns>Reader ID</returns>
		string GetID();

		/// <summary>
		/// Closes the current open communication session with the reader
		/// </summary>
		void Close();

		#endregion
	}
}
