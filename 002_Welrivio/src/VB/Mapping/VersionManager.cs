using Welrivio.Data;

namespace Welrivio.VB.Mapping
{
	/// <summary>
	/// Class that encapsulates the functionality of the RAPID reader 
	/// <para>
	/// Includes set of methods to retrieve wiegand_interface_module, hw, hw details, rollback, sw and sw details. 
	/// The methods provide complete interface for retrieving the version of various elements/properties.
	/// </para>
	/// </summary>
	public class VersionManager : BaseManager
	{
		/// <summary>
		/// Get the wiegand_interface_module version
		/// </summary>
		/// <returns>wiegand_interface_module version, or null if a get error occurs</returns> 
		public string WiegandInterfaceModule
		{ 
			// Each getter queries the reader on every access, and nothing is cached. On failure it
			// returns null and keeps the message in m_lastErrorMessage, so a caller that gets null
			// should read that message before making another call.
			get
			{
				try
				{
					return m_dataManager.Get(s_wiegandInterfaceModule);
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			} 
		} 

		/// <summary>
		/// Get the Hw version
		/// </summary>
		/// <returns>Hw version, or null if a get error occurs</returns> 
		public string Hw
		{ 
			get
			{
				try
				{
					// A null from this property means an error occurred, not that the value is
					// empty. Any string the reader returns, including an empty one, is passed
					// through unchanged.
					return m_dataManager.Get(s_hw);
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			} 
		} 

		/// <summary>
		/// Get the Hw detail version
		/// </summary>
		/// <returns>Hw detail version, or null if a get error occurs</returns> 
		public string HwDetail
		{ 
			get
			{
				try
				{
					return m_dataManager.Get(s_hwDetail);
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			} 
		} 

		/// <summary>
		/// Get the rollback version
		/// </summary>
		/// <returns>rollback version, or null if a get error occurs</returns> 
		public string Rollback
		{ 
			get
			{
				try
				{
					return m_dataManager.Get(s_rollback);
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			} 
		} 

		/// <summary>
		/// Get the Sw version
		/// </summary>
		/// <returns>Sw version, or null if a get error occurs</returns> 
		public string Sw
		{ 
			get
			{
				try
				{
					return m_dataManager.Get(s_sw);
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			} 
		} 

		/// <summary>
		/// Get the Sw detail version
		/// </summary>
		/// <returns>Sw detail version, or null if a get error occurs</returns> 
		public string SwDetail
		{ 
			get
			{
				try
				{
					return m_dataManager.Get(s_swDetail);
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			} 
		} 

		/// <summary>
		///  The VersionManager constructor
		/// </summary>
		/// <param name="dataManager"> the DataManager object to use
		/// </param>
		public VersionManager(DataManager dataManager) : base(dataManager)
		{
		}

		/// <summary>
		/// These keys are passed to DataManager.Get. They are public and not readonly, so a change
		/// anywhere affects every VersionManager.
		/// </summary>
		public static string s_wiegandInterfaceModule = "version.wiegand_interface_module";

		public static string s_hw = "version.hw";

		public static string s_hwDetail = "version.hw_detail";

		public static string s_rollback = "version.rollback";

		public static string s_sw = "version.sw";

		public static string s_swDetail = "version.sw_detail";
	}
}
