using System;
using Welrivio.Data;

namespace Welrivio.Mapping.Modem
{
	/// <summary>
	/// Implements configuration for T21 protocol 
	/// </summary>
	public class ProtocolT21 : BaseManager
	{
		#region Data Tags Members
		/// <summary>
		/// Keys passed to the data manager to read or write each T21 setting. The manager looks
		/// values up by these exact strings, so renaming one breaks both the getter and the setter
		/// that use it.
		/// </summary>
		public static string controlAckTag = "modem.protocol.t21.control.ack_tag";
		public static string controlAckWithNoop = "modem.protocol.t21.control.ack_with_noop";
		public static string controlDisplayTagCrc = "modem.protocol.t21.control.display_tag_crc";
		public static string controlEnableCrcCheck = "modem.protocol.t21.control.enable_crc_check";
		public static string controlStatusCode = "modem.protocol.t21.control.status_code";
		public static string controlTxAtten = "modem.protocol.t21.control.tx_atten";
		public static string physicalModulationDepth = "modem.protocol.t21.physical.modulation_depth";
		#endregion

		#region Properties
		/// <summary>
		/// Gets or Sets the Acknowledge tag ID value.
		/// </summary>
		public string ControlAckTag
		{
			// A failed read does not throw. It returns null and keeps the message in
			// m_lastErrorMessage, so callers must check for null rather than catch.
			get
			{
				try { return m_dataManager.Get(controlAckTag); }
				catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
			}
			// Unlike the getter, a failed write is not caught and reaches the caller. The last
			// error message is also left unchanged.
			set
			{
				m_dataManager.Set(controlAckTag, value);
			}
		}

		/// <summary>
		/// Gets or Sets the Acknowledge with noop value.
		/// </summary>
		public string ControlAckWithNoop
		{
			get
			{
				try { return m_dataManager.Get(controlAckWithNoop); }
				catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
			}
			set
			{
				m_dataManager.Set(controlAckWithNoop, value);
			}
		}

		/// <summary>
		/// Gets or Sets the Display tag crc value.
		/// </summary>
		public string ControlDisplayTagCrc
		{
			get
			{
				try { return m_dataManager.Get(controlDisplayTagCrc); }
				catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
			}
			set
			{
				m_dataManager.Set(controlDisplayTagCrc, value);
			}
		}

		/// <summary>
		/// Gets or Sets the Enable crc check value.
		/// </summary>
		public string ControlEnableCrcCheck
		{
			get
			{
				try { return m_dataManager.Get(controlEnableCrcCheck); }
				catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
			}
			set
			{
				m_dataManager.Set(controlEnableCrcCheck, value);
			}
		}

		/// <summary>
		/// Gets or Sets the Status code value.
		/// </summary>
		public string ControlStatusCode
		{
			get
			{
				try { return m_dataManager.Get(controlStatusCode); }
				catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
			}
			set
			{
				m_dataManager.Set(controlStatusCode, value);
			}
		}

		/// <summary>
		/// Gets or Sets the Transmission attenuation value.
		/// </summary>
		public string ControlTxAtten
		{
			get
			{
				try { return m_dataManager.Get(controlTxAtten); }
				catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
			}
			set
			{
				m_dataManager.Set(controlTxAtten, value);
			}
		}

		/// <summary>
		/// Gets or Sets the Physical modulation depth value.
		/// </summary>
		public string PhysicalModulationDepth
		{
			get
			{
				try { return m_dataManager.Get(physicalModulationDepth); }
				catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
			}
			set
			{
				m_dataManager.Set(physicalModulationDepth, value);
			}
		}
		#endregion

		/// <summary>
		/// Defined to overload base constructor
		/// </summary>
		/// <param name="dataManager"></param>
		public ProtocolT21(DataManager dataManager)
			: base(dataManager)	{}
	}
}
