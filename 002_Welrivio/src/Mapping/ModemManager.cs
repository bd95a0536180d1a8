using System;
using System.Collections;
using System.Collections.Specialized;
using Welrivio.Data;
using Welrivio.Driver;

namespace Welrivio.Mapping
{
	/// <summary>
	/// Flat access to the modem's settings and commands, each addressed by a dotted key string held
	/// in a public static field. The failure rules differ by kind of member. String getters return
	/// null and enum getters return INVALID, and both store the exception message in
	/// m_lastErrorMessage. Setters do not catch, so their exceptions reach the caller. Command
	/// methods return false or null and store the message. Every member is marked Obsolete, and
	/// each attribute names its replacement.
	/// </summary>
	public class ModemManager : BaseManager
	{
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.db0 Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.db0 Variable instead.")]
		public static String debugDb0 = "modem.debug.db0";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.db1 Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.db1 Variable instead.")]
		public static String debugDb1 = "modem.debug.db1";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.db2 Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.db2 Variable instead.")]
		public static String debugDb2 = "modem.debug.db2";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.db3 Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.db3 Variable instead.")]
		public static String debugDb3 = "modem.debug.db3";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.db4 Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.db4 Variable instead.")]
		public static String debugDb4 = "modem.debug.db4";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.db5 Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.db5 Variable instead.")]
		public static String debugDb5 = "modem.debug.db5";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.db6 Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.db6 Variable instead.")]
		public static String debugDb6 = "modem.debug.db6";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.db7 Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.db7 Variable instead.")]
		public static String debugDb7 = "modem.debug.db7";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.db8 Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.db8 Variable instead.")]
		public static String debugDb8 = "modem.debug.db8";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.db9 Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.db9 Variable instead.")]
		public static String debugDb9 = "modem.debug.db9";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Db0 Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Db0 Property instead.")]
		public String DebugDb0
		{
			// Read-only key with no setter. A null result means the Get call threw, and the
			// message is then in m_lastErrorMessage. Callers who need to tell failures apart
			// should check that field.
			get { try { return (m_dataManager.Get(debugDb0)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Db1 Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Db1 Property instead.")]
		public String DebugDb1
		{
			get { try { return (m_dataManager.Get(debugDb1)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Db2 Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Db2 Property instead.")]
		public String DebugDb2
		{
			get { try { return (m_dataManager.Get(debugDb2)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Db3 Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Db3 Property instead.")]
		public String DebugDb3
		{
			get { try { return (m_dataManager.Get(debugDb3)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Db4 Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Db4 Property instead.")]
		public String DebugDb4
		{
			get { try { return (m_dataManager.Get(debugDb4)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Db5 Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Db5 Property instead.")]
		public String DebugDb5
		{
			get { try { return (m_dataManager.Get(debugDb5)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Db6 Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Db6 Property instead.")]
		public String DebugDb6
		{
			get { try { return (m_dataManager.Get(debugDb6)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Db7 Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Db7 Property instead.")]
		public String DebugDb7
		{
			get { try { return (m_dataManager.Get(debugDb7)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Db8 Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Db8 Property instead.")]
		public String DebugDb8
		{
			get { try { return (m_dataManager.Get(debugDb8)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Db9 Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Db9 Property instead.")]
		public String DebugDb9
		{
			get { try { return (m_dataManager.Get(debugDb9)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.currentTemperature Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.currentTemperature Variable instead.")]
		public static String diagCurrentTemperature = "modem.diag.current_temperature";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.errorHandlerPeriod Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.errorHandlerPeriod Variable instead.")]
		public static String diagErrorHandlerPeriod = "modem.diag.error_handler.period";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.cmdRetries Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.cmdRetries Variable instead.")]
		public static String protocolCmdRetries = "modem.protocol.cmd_retries";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.controlTxAtten Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.controlTxAtten Variable instead.")]
		public static String protocolEasalarmControlTxAtten = "modem.protocol.easalarm.control.tx_atten";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.controlAutoQuiet Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.controlAutoQuiet Variable instead.")]
		public static String protocolIsobControlAutoQuiet = "modem.protocol.isob.control.auto_quiet";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.controlCmdRetries Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.controlCmdRetries Variable instead.")]
		public static String protocolIsobControlCmdRetries = "modem.protocol.isob.control.cmd_retries";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.controlTxAtten Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.controlTxAtten Variable instead.")]
		public static String protocolIsobControlTxAtten = "modem.protocol.isob.control.tx_atten";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.controlUcodeEpcModeEnable Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.controlUcodeEpcModeEnable Variable instead.")]
		public static String protocolIsobControlUcodeEpcModeEnable = "modem.protocol.isob.control.ucode_epc_mode.enable";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter1Address Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter1Address Variable instead.")]
		public static String protocolIsobFilter1Address = "modem.protocol.isob.filter.1.address";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter1Data Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter1Data Variable instead.")]
		public static String protocolIsobFilter1Data = "modem.protocol.isob.filter.1.data";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter1Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter1Enabled Variable instead.")]
		public static String protocolIsobFilter1Enabled = "modem.protocol.isob.filter.1.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter1Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter1Mask Variable instead.")]
		public static String protocolIsobFilter1Mask = "modem.protocol.isob.filter.1.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter2Address Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter2Address Variable instead.")]
		public static String protocolIsobFilter2Address = "modem.protocol.isob.filter.2.address";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter2Data Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter2Data Variable instead.")]
		public static String protocolIsobFilter2Data = "modem.protocol.isob.filter.2.data";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter2Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter2Enabled Variable instead.")]
		public static String protocolIsobFilter2Enabled = "modem.protocol.isob.filter.2.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter2Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter2Mask Variable instead.")]
		public static String protocolIsobFilter2Mask = "modem.protocol.isob.filter.2.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter3Address Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter3Address Variable instead.")]
		public static String protocolIsobFilter3Address = "modem.protocol.isob.filter.3.address";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter3Data Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter3Data Variable instead.")]
		public static String protocolIsobFilter3Data = "modem.protocol.isob.filter.3.data";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter3Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter3Enabled Variable instead.")]
		public static String protocolIsobFilter3Enabled = "modem.protocol.isob.filter.3.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter3Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter3Mask Variable instead.")]
		public static String protocolIsobFilter3Mask = "modem.protocol.isob.filter.3.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter4Address Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter4Address Variable instead.")]
		public static String protocolIsobFilter4Address = "modem.protocol.isob.filter.4.address";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter4Data Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter4Data Variable instead.")]
		public static String protocolIsobFilter4Data = "modem.protocol.isob.filter.4.data";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter4Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter4Enabled Variable instead.")]
		public static String protocolIsobFilter4Enabled = "modem.protocol.isob.filter.4.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter4Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter4Mask Variable instead.")]
		public static String protocolIsobFilter4Mask = "modem.protocol.isob.filter.4.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter5Address Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter5Address Variable instead.")]
		public static String protocolIsobFilter5Address = "modem.protocol.isob.filter.5.address";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter5Data Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter5Data Variable instead.")]
		public static String protocolIsobFilter5Data = "modem.protocol.isob.filter.5.data";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter5Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter5Enabled Variable instead.")]
		public static String protocolIsobFilter5Enabled = "modem.protocol.isob.filter.5.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter5Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter5Mask Variable instead.")]
		public static String protocolIsobFilter5Mask = "modem.protocol.isob.filter.5.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter6Address Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter6Address Variable instead.")]
		public static String protocolIsobFilter6Address = "modem.protocol.isob.filter.6.address";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter6Data Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter6Data Variable instead.")]
		public static String protocolIsobFilter6Data = "modem.protocol.isob.filter.6.data";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter6Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter6Enabled Variable instead.")]
		public static String protocolIsobFilter6Enabled = "modem.protocol.isob.filter.6.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter6Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter6Mask Variable instead.")]
		public static String protocolIsobFilter6Mask = "modem.protocol.isob.filter.6.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter7Address Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter7Address Variable instead.")]
		public static String protocolIsobFilter7Address = "modem.protocol.isob.filter.7.address";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter7Data Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter7Data Variable instead.")]
		public static String protocolIsobFilter7Data = "modem.protocol.isob.filter.7.data";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter7Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter7Enabled Variable instead.")]
		public static String protocolIsobFilter7Enabled = "modem.protocol.isob.filter.7.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter7Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter7Mask Variable instead.")]
		public static String protocolIsobFilter7Mask = "modem.protocol.isob.filter.7.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter8Address Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter8Address Variable instead.")]
		public static String protocolIsobFilter8Address = "modem.protocol.isob.filter.8.address";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter8Data Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter8Data Variable instead.")]
		public static String protocolIsobFilter8Data = "modem.protocol.isob.filter.8.data";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter8Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter8Enabled Variable instead.")]
		public static String protocolIsobFilter8Enabled = "modem.protocol.isob.filter.8.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter8Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter8Mask Variable instead.")]
		public static String protocolIsobFilter8Mask = "modem.protocol.isob.filter.8.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filteringEnabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filteringEnabled Variable instead.")]
		public static String protocolIsobFilteringEnabled = "modem.protocol.isob.filtering.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.physicalModulationDepth Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.physicalModulationDepth Variable instead.")]
		public static String protocolIsobPhysicalModulationDepth = "modem.protocol.isob.physical.modulation_depth";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlCmdRetries Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlCmdRetries Variable instead.")]
		public static String protocolIsocControlCmdRetries = "modem.protocol.isoc.control.cmd_retries";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlCrcRetries Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlCrcRetries Variable instead.")]
		public static String protocolIsocControlCrcRetries = "modem.protocol.isoc.control.crc_retries";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlDisplayTagCrc Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlDisplayTagCrc Variable instead.")]
		public static String protocolIsocControlDisplayTagCrc = "modem.protocol.isoc.control.display_tag_crc";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlEnablePerAntenna Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlEnablePerAntenna Variable instead.")]
		public static String protocolIsocControlEnablePerAntenna = "modem.protocol.isoc.control.enable_per_antenna";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlIncludeAlllockBits Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlIncludeAlllockBits Variable instead.")]
		public static String protocolIsocControlIncludeAlllockBits = "modem.protocol.isoc.control.include_alllock_bits";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlIncludePermalockBit Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlIncludePermalockBit Variable instead.")]
		public static String protocolIsocControlIncludePermalockBit = "modem.protocol.isoc.control.include_permalock_bit";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlInventoryBothTargets Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlInventoryBothTargets Variable instead.")]
		public static String protocolIsocControlInventoryBothTargets = "modem.protocol.isoc.control.inventory_both_targets";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlMaxIncrSlotsQ Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlMaxIncrSlotsQ Variable instead.")]
		public static String protocolIsocControlMaxIncrSlotsQ = "modem.protocol.isoc.control.max_incr_slots_q";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlNumberSlotsQ Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlNumberSlotsQ Variable instead.")]
		public static String protocolIsocControlNumberSlotsQ = "modem.protocol.isoc.control.number_slots_q";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlQuerySel Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlQuerySel Variable instead.")]
		public static String protocolIsocControlQuerySel = "modem.protocol.isoc.control.query_sel";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlQuerySession Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlQuerySession Variable instead.")]
		public static String protocolIsocControlQuerySession = "modem.protocol.isoc.control.query_session";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlSelectCmdPeriod Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlSelectCmdPeriod Variable instead.")]
		public static String protocolIsocControlSelectCmdPeriod = "modem.protocol.isoc.control.select_cmd_period";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlTxAtten Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlTxAtten Variable instead.")]
		public static String protocolIsocControlTxAtten = "modem.protocol.isoc.control.tx_atten";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlUseBlockWrite Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlUseBlockWrite Variable instead.")]
		public static String protocolIsocControlUseBlockWrite = "modem.protocol.isoc.control.use_block_write";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlVerifyWrite Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlVerifyWrite Variable instead.")]
		public static String protocolIsocControlVerifyWrite = "modem.protocol.isoc.control.verify_write";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1Enabled Variable instead.")]
		public static String protocolIsocFilter1Enabled = "modem.protocol.isoc.filter.1.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1Length Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1Length Variable instead.")]
		public static String protocolIsocFilter1Length = "modem.protocol.isoc.filter.1.length";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1Mask Variable instead.")]
		public static String protocolIsocFilter1Mask = "modem.protocol.isoc.filter.1.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1Offset Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1Offset Variable instead.")]
		public static String protocolIsocFilter1Offset = "modem.protocol.isoc.filter.1.offset";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2Enabled Variable instead.")]
		public static String protocolIsocFilter2Enabled = "modem.protocol.isoc.filter.2.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2Length Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2Length Variable instead.")]
		public static String protocolIsocFilter2Length = "modem.protocol.isoc.filter.2.length";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2Mask Variable instead.")]
		public static String protocolIsocFilter2Mask = "modem.protocol.isoc.filter.2.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2Offset Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2Offset Variable instead.")]
		public static String protocolIsocFilter2Offset = "modem.protocol.isoc.filter.2.offset";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3Enabled Variable instead.")]
		public static String protocolIsocFilter3Enabled = "modem.protocol.isoc.filter.3.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3Length Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3Length Variable instead.")]
		public static String protocolIsocFilter3Length = "modem.protocol.isoc.filter.3.length";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3Mask Variable instead.")]
		public static String protocolIsocFilter3Mask = "modem.protocol.isoc.filter.3.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3Offset Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3Offset Variable instead.")]
		public static String protocolIsocFilter3Offset = "modem.protocol.isoc.filter.3.offset";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4Enabled Variable instead.")]
		public static String protocolIsocFilter4Enabled = "modem.protocol.isoc.filter.4.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4Length Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4Length Variable instead.")]
		public static String protocolIsocFilter4Length = "modem.protocol.isoc.filter.4.length";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4Mask Variable instead.")]
		public static String protocolIsocFilter4Mask = "modem.protocol.isoc.filter.4.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4Offset Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4Offset Variable instead.")]
		public static String protocolIsocFilter4Offset = "modem.protocol.isoc.filter.4.offset";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5Enabled Variable instead.")]
		public static String protocolIsocFilter5Enabled = "modem.protocol.isoc.filter.5.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5Length Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5Length Variable instead.")]
		public static String protocolIsocFilter5Length = "modem.protocol.isoc.filter.5.length";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5Mask Variable instead.")]
		public static String protocolIsocFilter5Mask = "modem.protocol.isoc.filter.5.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5Offset Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5Offset Variable instead.")]
		public static String protocolIsocFilter5Offset = "modem.protocol.isoc.filter.5.offset";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6Enabled Variable instead.")]
		public static String protocolIsocFilter6Enabled = "modem.protocol.isoc.filter.6.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6Length Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6Length Variable instead.")]
		public static String protocolIsocFilter6Length = "modem.protocol.isoc.filter.6.length";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6Mask Variable instead.")]
		public static String protocolIsocFilter6Mask = "modem.protocol.isoc.filter.6.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6Offset Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6Offset Variable instead.")]
		public static String protocolIsocFilter6Offset = "modem.protocol.isoc.filter.6.offset";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7Enabled Variable instead.")]
		public static String protocolIsocFilter7Enabled = "modem.protocol.isoc.filter.7.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7Length Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7Length Variable instead.")]
		public static String protocolIsocFilter7Length = "modem.protocol.isoc.filter.7.length";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7Mask Variable instead.")]
		public static String protocolIsocFilter7Mask = "modem.protocol.isoc.filter.7.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7Offset Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7Offset Variable instead.")]
		public static String protocolIsocFilter7Offset = "modem.protocol.isoc.filter.7.offset";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8Enabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8Enabled Variable instead.")]
		public static String protocolIsocFilter8Enabled = "modem.protocol.isoc.filter.8.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8Length Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8Length Variable instead.")]
		public static String protocolIsocFilter8Length = "modem.protocol.isoc.filter.8.length";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8Mask Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8Mask Variable instead.")]
		public static String protocolIsocFilter8Mask = "modem.protocol.isoc.filter.8.mask";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8Offset Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8Offset Variable instead.")]
		public static String protocolIsocFilter8Offset = "modem.protocol.isoc.filter.8.offset";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filteringEnabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filteringEnabled Variable instead.")]
		public static String protocolIsocFilteringEnabled = "modem.protocol.isoc.filtering.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filteringTruncatedEpcResponse Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filteringTruncatedEpcResponse Variable instead.")]
		public static String protocolIsocFilteringTruncatedEpcResponse = "modem.protocol.isoc.filtering.truncated_epc_response";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filteringTruncatedTagEpcLength Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filteringTruncatedTagEpcLength Variable instead.")]
		public static String protocolIsocFilteringTruncatedTagEpcLength = "modem.protocol.isoc.filtering.truncated_tag_epc_length";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filteringUseSession Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filteringUseSession Variable instead.")]
		public static String protocolIsocFilteringUseSession = "modem.protocol.isoc.filtering.use_session";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.onCollision Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.onCollision Variable instead.")]
		public static String protocolIsocNxpEasalarmOnCollision = "modem.protocol.isoc.nxp.easalarm_on_collision";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalDataLength Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalDataLength Variable instead.")]
		public static String protocolIsocPhysicalDataLength = "modem.protocol.isoc.physical.data_1_length";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalInterrogatorMode Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalInterrogatorMode Variable instead.")]
		public static String protocolIsocPhysicalInterrogatorMode = "modem.protocol.isoc.physical.interrogator_mode";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalModulationDepth Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalModulationDepth Variable instead.")]
		public static String protocolIsocPhysicalModulationDepth = "modem.protocol.isoc.physical.modulation_depth";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalPilotTone Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalPilotTone Variable instead.")]
		public static String protocolIsocPhysicalPilotTone = "modem.protocol.isoc.physical.pilot_tone";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalReturnLinkFreq Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalReturnLinkFreq Variable instead.")]
		public static String protocolIsocPhysicalReturnLinkFreq = "modem.protocol.isoc.physical.return_link_freq";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalRtModulation Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalRtModulation Variable instead.")]
		public static String protocolIsocPhysicalRtModulation = "modem.protocol.isoc.physical.rt_modulation";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalSettings Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalSettings Variable instead.")]
		public static String protocolIsocPhysicalSettings = "modem.protocol.isoc.physical.settings";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalTari Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalTari Variable instead.")]
		public static String protocolIsocPhysicalTari = "modem.protocol.isoc.physical.tari";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalTrEncoding Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalTrEncoding Variable instead.")]
		public static String protocolIsocPhysicalTrEncoding = "modem.protocol.isoc.physical.tr_encoding";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.controlDisplayTagCrc Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.controlDisplayTagCrc Variable instead.")]
		public static String protocolSupertagControlDisplayTagCrc = "modem.protocol.supertag.control.display_tag_crc";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.controlDwellTime Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.controlDwellTime Variable instead.")]
		public static String protocolSupertagControlDwellTime = "modem.protocol.supertag.control.dwell_time";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.controlEnableCrcCheck Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.controlEnableCrcCheck Variable instead.")]
		public static String protocolSupertagControlEnableCrcCheck = "modem.protocol.supertag.control.enable_crc_check";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.controlMinDwellTime Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.controlMinDwellTime Variable instead.")]
		public static String protocolSupertagControlMinDwellTime = "modem.protocol.supertag.control.min_dwell_time";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.controlTxAtten Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.controlTxAtten Variable instead.")]
		public static String protocolSupertagControlTxAtten = "modem.protocol.supertag.control.tx_atten";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.physicalMaxDemodDist Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.physicalMaxDemodDist Variable instead.")]
		public static String protocolSupertagPhysicalMaxDemodDist = "modem.protocol.supertag.physical.max_demod_dist";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.idleCw Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.idleCw Variable instead.")]
		public static String radioIdleCw = "modem.radio.idle_cw";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.lbtEnabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.lbtEnabled Variable instead.")]
		public static String radioLbtEnabled = "modem.radio.lbt.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.lbtListenTime Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.lbtListenTime Variable instead.")]
		public static String radioLbtListenTime = "modem.radio.lbt.listen_time";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.lbtRandomTimeEnabled Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.lbtRandomTimeEnabled Variable instead.")]
		public static String radioLbtRandomTimeEnabled = "modem.radio.lbt.random_time.enabled";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.txInterlock Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.txInterlock Variable instead.")]
		public static String radioTxInterlock = "modem.radio.tx.interlock";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.tagsRead Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.tagsRead Variable instead.")]
		public static String statsTagsRead = "modem.stats.tags_read";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.tagsWritten Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.tagsWritten Variable instead.")]
		public static String statsTagsWritten = "modem.stats.tags_written";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.time Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.time Variable instead.")]
		public static String statsTime = "modem.stats.time";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.uptime Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.uptime Variable instead.")]
		public static String statsUptime = "modem.stats.uptime";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.CurrentTemperature Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.CurrentTemperature Property instead.")]
		public String DiagCurrentTemperature
		{
			// Read-only. The key lives under "modem.diag", while the replacement named in the
			// attribute lives under General.
			get { try { return (m_dataManager.Get(diagCurrentTemperature)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.ErrorHandlerPeriod Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.ErrorHandlerPeriod Property instead.")]
		public String DiagErrorHandlerPeriod
		{
			get { try { return (m_dataManager.Get(diagErrorHandlerPeriod)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			// Unlike the getter, the setter has no try/catch. A failure in Set reaches the caller
			// as an exception, and m_lastErrorMessage is not updated. The value goes to Set
			// unchecked, including null or an empty string.
			set { m_dataManager.Set(diagErrorHandlerPeriod, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.CmdRetries Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.CmdRetries Property instead.")]
		public String ProtocolCmdRetries
		{
			// Same get/set asymmetry as DiagErrorHandlerPeriod. A failed read returns null, and a
			// failed write throws.
			get { try { return (m_dataManager.Get(protocolCmdRetries)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolCmdRetries, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.ControlTxAtten Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.ControlTxAtten Property instead.")]
		public String ProtocolEasalarmControlTxAtten
		{
			get { try { return (m_dataManager.Get(protocolEasalarmControlTxAtten)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolEasalarmControlTxAtten, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlAutoQuiet Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlAutoQuiet Property instead.")]
		public String ProtocolIsobControlAutoQuiet
		{
			get { try { return (m_dataManager.Get(protocolIsobControlAutoQuiet)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobControlAutoQuiet, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlCmdRetries Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlCmdRetries Property instead.")]
		public String ProtocolIsobControlCmdRetries
		{
			get { try { return (m_dataManager.Get(protocolIsobControlCmdRetries)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobControlCmdRetries, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlTxAtten Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlTxAtten Property instead.")]
		public String ProtocolIsobControlTxAtten
		{
			get { try { return (m_dataManager.Get(protocolIsobControlTxAtten)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobControlTxAtten, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlUcodeEpcModeEnable Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlUcodeEpcModeEnable Property instead.")]
		public String ProtocolIsobControlUcodeEpcModeEnable
		{
			get { try { return (m_dataManager.Get(protocolIsobControlUcodeEpcModeEnable)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobControlUcodeEpcModeEnable, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter1Address Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter1Address Property instead.")]
		public String ProtocolIsobFilter1Address
		{
			// ISO-B filters 1 to 8 each have four keys: address, data, enabled and mask. Only the
			// digit in the key differs, so a change to one filter slot does not affect the others.
			// The opcode for each slot is a separate enum-typed property further down.
			get { try { return (m_dataManager.Get(protocolIsobFilter1Address)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter1Address, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter1Data Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter1Data Property instead.")]
		public String ProtocolIsobFilter1Data
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter1Data)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter1Data, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter1Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter1Enabled Property instead.")]
		public String ProtocolIsobFilter1Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter1Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter1Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter1Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter1Mask Property instead.")]
		public String ProtocolIsobFilter1Mask
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter1Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter1Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter2Address Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter2Address Property instead.")]
		public String ProtocolIsobFilter2Address
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter2Address)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter2Address, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter2Data Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter2Data Property instead.")]
		public String ProtocolIsobFilter2Data
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter2Data)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter2Data, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter2Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter2Enabled Property instead.")]
		public String ProtocolIsobFilter2Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter2Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter2Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter2Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter2Mask Property instead.")]
		public String ProtocolIsobFilter2Mask
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter2Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter2Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter3Address Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter3Address Property instead.")]
		public String ProtocolIsobFilter3Address
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter3Address)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter3Address, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter3Data Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter3Data Property instead.")]
		public String ProtocolIsobFilter3Data
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter3Data)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter3Data, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter3Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter3Enabled Property instead.")]
		public String ProtocolIsobFilter3Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter3Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter3Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter3Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter3Mask Property instead.")]
		public String ProtocolIsobFilter3Mask
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter3Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter3Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter4Address Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter4Address Property instead.")]
		public String ProtocolIsobFilter4Address
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter4Address)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter4Address, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter4Data Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter4Data Property instead.")]
		public String ProtocolIsobFilter4Data
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter4Data)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter4Data, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter4Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter4Enabled Property instead.")]
		public String ProtocolIsobFilter4Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter4Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter4Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter4Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter4Mask Property instead.")]
		public String ProtocolIsobFilter4Mask
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter4Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter4Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter5Address Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter5Address Property instead.")]
		public String ProtocolIsobFilter5Address
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter5Address)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter5Address, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter5Data Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter5Data Property instead.")]
		public String ProtocolIsobFilter5Data
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter5Data)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter5Data, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter5Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter5Enabled Property instead.")]
		public String ProtocolIsobFilter5Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter5Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter5Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter5Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter5Mask Property instead.")]
		public String ProtocolIsobFilter5Mask
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter5Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter5Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter6Address Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter6Address Property instead.")]
		public String ProtocolIsobFilter6Address
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter6Address)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter6Address, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter6Data Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter6Data Property instead.")]
		public String ProtocolIsobFilter6Data
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter6Data)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter6Data, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter6Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter6Enabled Property instead.")]
		public String ProtocolIsobFilter6Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter6Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter6Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter6Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter6Mask Property instead.")]
		public String ProtocolIsobFilter6Mask
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter6Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter6Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter7Address Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter7Address Property instead.")]
		public String ProtocolIsobFilter7Address
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter7Address)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter7Address, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter7Data Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter7Data Property instead.")]
		public String ProtocolIsobFilter7Data
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter7Data)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter7Data, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter7Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter7Enabled Property instead.")]
		public String ProtocolIsobFilter7Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter7Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter7Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter7Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter7Mask Property instead.")]
		public String ProtocolIsobFilter7Mask
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter7Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter7Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter8Address Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter8Address Property instead.")]
		public String ProtocolIsobFilter8Address
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter8Address)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter8Address, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter8Data Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter8Data Property instead.")]
		public String ProtocolIsobFilter8Data
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter8Data)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter8Data, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter8Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter8Enabled Property instead.")]
		public String ProtocolIsobFilter8Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter8Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter8Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter8Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter8Mask Property instead.")]
		public String ProtocolIsobFilter8Mask
		{
			get { try { return (m_dataManager.Get(protocolIsobFilter8Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilter8Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.FilteringEnabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.FilteringEnabled Property instead.")]
		public String ProtocolIsobFilteringEnabled
		{
			// Filtering as a whole has its own key, separate from the per-filter enabled flags.
			get { try { return (m_dataManager.Get(protocolIsobFilteringEnabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobFilteringEnabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.PhysicalModulationDepth Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.PhysicalModulationDepth Property instead.")]
		public String ProtocolIsobPhysicalModulationDepth
		{
			get { try { return (m_dataManager.Get(protocolIsobPhysicalModulationDepth)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsobPhysicalModulationDepth, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlCmdRetries Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlCmdRetries Property instead.")]
		public String ProtocolIsocControlCmdRetries
		{
			get { try { return (m_dataManager.Get(protocolIsocControlCmdRetries)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlCmdRetries, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlCrcRetries Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlCrcRetries Property instead.")]
		public String ProtocolIsocControlCrcRetries
		{
			get { try { return (m_dataManager.Get(protocolIsocControlCrcRetries)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlCrcRetries, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlDisplayTagCrc Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlDisplayTagCrc Property instead.")]
		public String ProtocolIsocControlDisplayTagCrc
		{
			get { try { return (m_dataManager.Get(protocolIsocControlDisplayTagCrc)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlDisplayTagCrc, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlEnablePerAntenna Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlEnablePerAntenna Property instead.")]
		public String ProtocolIsocControlEnablePerAntenna
		{
			get { try { return (m_dataManager.Get(protocolIsocControlEnablePerAntenna)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlEnablePerAntenna, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlIncludeAlllockBits Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlIncludeAlllockBits Property instead.")]
		public String ProtocolIsocControlIncludeAlllockBits
		{
			get { try { return (m_dataManager.Get(protocolIsocControlIncludeAlllockBits)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlIncludeAlllockBits, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlIncludePermalockBit Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlIncludePermalockBit Property instead.")]
		public String ProtocolIsocControlIncludePermalockBit
		{
			get { try { return (m_dataManager.Get(protocolIsocControlIncludePermalockBit)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlIncludePermalockBit, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlInventoryBothTargets Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlInventoryBothTargets Property instead.")]
		public String ProtocolIsocControlInventoryBothTargets
		{
			get { try { return (m_dataManager.Get(protocolIsocControlInventoryBothTargets)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlInventoryBothTargets, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlMaxIncrSlotsQ Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlMaxIncrSlotsQ Property instead.")]
		public String ProtocolIsocControlMaxIncrSlotsQ
		{
			get { try { return (m_dataManager.Get(protocolIsocControlMaxIncrSlotsQ)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlMaxIncrSlotsQ, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlNumberSlotsQ Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlNumberSlotsQ Property instead.")]
		public String ProtocolIsocControlNumberSlotsQ
		{
			get { try { return (m_dataManager.Get(protocolIsocControlNumberSlotsQ)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlNumberSlotsQ, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlQuerySel Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlQuerySel Property instead.")]
		public String ProtocolIsocControlQuerySel
		{
			get { try { return (m_dataManager.Get(protocolIsocControlQuerySel)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlQuerySel, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlQuerySession Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlQuerySession Property instead.")]
		public String ProtocolIsocControlQuerySession
		{
			get { try { return (m_dataManager.Get(protocolIsocControlQuerySession)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlQuerySession, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlSelectCmdPeriod Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlSelectCmdPeriod Property instead.")]
		public String ProtocolIsocControlSelectCmdPeriod
		{
			get { try { return (m_dataManager.Get(protocolIsocControlSelectCmdPeriod)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlSelectCmdPeriod, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlTxAtten Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlTxAtten Property instead.")]
		public String ProtocolIsocControlTxAtten
		{
			get { try { return (m_dataManager.Get(protocolIsocControlTxAtten)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlTxAtten, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlUseBlockWrite Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlUseBlockWrite Property instead.")]
		public String ProtocolIsocControlUseBlockWrite
		{
			get { try { return (m_dataManager.Get(protocolIsocControlUseBlockWrite)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlUseBlockWrite, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlVerifyWrite Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlVerifyWrite Property instead.")]
		public String ProtocolIsocControlVerifyWrite
		{
			get { try { return (m_dataManager.Get(protocolIsocControlVerifyWrite)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocControlVerifyWrite, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1Enabled Property instead.")]
		public String ProtocolIsocFilter1Enabled
		{
			// ISO-C filters 1 to 8 each have four string keys here: enabled, length, mask and
			// offset. The action and memory bank for each slot are enum-typed properties further
			// down.
			get { try { return (m_dataManager.Get(protocolIsocFilter1Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter1Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1Length Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1Length Property instead.")]
		public String ProtocolIsocFilter1Length
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter1Length)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter1Length, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1Mask Property instead.")]
		public String ProtocolIsocFilter1Mask
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter1Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter1Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1Offset Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1Offset Property instead.")]
		public String ProtocolIsocFilter1Offset
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter1Offset)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter1Offset, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2Enabled Property instead.")]
		public String ProtocolIsocFilter2Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter2Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter2Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2Length Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2Length Property instead.")]
		public String ProtocolIsocFilter2Length
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter2Length)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter2Length, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2Mask Property instead.")]
		public String ProtocolIsocFilter2Mask
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter2Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter2Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2Offset Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2Offset Property instead.")]
		public String ProtocolIsocFilter2Offset
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter2Offset)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter2Offset, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3Enabled Property instead.")]
		public String ProtocolIsocFilter3Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter3Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter3Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3Length Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3Length Property instead.")]
		public String ProtocolIsocFilter3Length
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter3Length)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter3Length, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3Mask Property instead.")]
		public String ProtocolIsocFilter3Mask
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter3Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter3Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3Offset Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3Offset Property instead.")]
		public String ProtocolIsocFilter3Offset
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter3Offset)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter3Offset, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4Enabled Property instead.")]
		public String ProtocolIsocFilter4Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter4Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter4Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4Length Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4Length Property instead.")]
		public String ProtocolIsocFilter4Length
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter4Length)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter4Length, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4Mask Property instead.")]
		public String ProtocolIsocFilter4Mask
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter4Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter4Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4Offset Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4Offset Property instead.")]
		public String ProtocolIsocFilter4Offset
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter4Offset)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter4Offset, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5Enabled Property instead.")]
		public String ProtocolIsocFilter5Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter5Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter5Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5Length Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5Length Property instead.")]
		public String ProtocolIsocFilter5Length
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter5Length)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter5Length, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5Mask Property instead.")]
		public String ProtocolIsocFilter5Mask
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter5Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter5Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5Offset Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5Offset Property instead.")]
		public String ProtocolIsocFilter5Offset
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter5Offset)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter5Offset, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6Enabled Property instead.")]
		public String ProtocolIsocFilter6Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter6Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter6Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6Length Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6Length Property instead.")]
		public String ProtocolIsocFilter6Length
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter6Length)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter6Length, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6Mask Property instead.")]
		public String ProtocolIsocFilter6Mask
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter6Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter6Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6Offset Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6Offset Property instead.")]
		public String ProtocolIsocFilter6Offset
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter6Offset)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter6Offset, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7Enabled Property instead.")]
		public String ProtocolIsocFilter7Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter7Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter7Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7Length Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7Length Property instead.")]
		public String ProtocolIsocFilter7Length
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter7Length)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter7Length, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7Mask Property instead.")]
		public String ProtocolIsocFilter7Mask
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter7Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter7Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7Offset Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7Offset Property instead.")]
		public String ProtocolIsocFilter7Offset
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter7Offset)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter7Offset, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8Enabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8Enabled Property instead.")]
		public String ProtocolIsocFilter8Enabled
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter8Enabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter8Enabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8Length Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8Length Property instead.")]
		public String ProtocolIsocFilter8Length
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter8Length)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter8Length, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8Mask Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8Mask Property instead.")]
		public String ProtocolIsocFilter8Mask
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter8Mask)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter8Mask, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8Offset Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8Offset Property instead.")]
		public String ProtocolIsocFilter8Offset
		{
			get { try { return (m_dataManager.Get(protocolIsocFilter8Offset)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilter8Offset, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilteringEnabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilteringEnabled Property instead.")]
		public String ProtocolIsocFilteringEnabled
		{
			// Filtering as a whole has its own key, separate from the eight per-filter enabled
			// keys above.
			get { try { return (m_dataManager.Get(protocolIsocFilteringEnabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilteringEnabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilteringTruncatedEpcResponse Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilteringTruncatedEpcResponse Property instead.")]
		public String ProtocolIsocFilteringTruncatedEpcResponse
		{
			get { try { return (m_dataManager.Get(protocolIsocFilteringTruncatedEpcResponse)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilteringTruncatedEpcResponse, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilteringTruncatedTagEpcLength Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilteringTruncatedTagEpcLength Property instead.")]
		public String ProtocolIsocFilteringTruncatedTagEpcLength
		{
			get { try { return (m_dataManager.Get(protocolIsocFilteringTruncatedTagEpcLength)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilteringTruncatedTagEpcLength, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilteringUseSession Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilteringUseSession Property instead.")]
		public String ProtocolIsocFilteringUseSession
		{
			get { try { return (m_dataManager.Get(protocolIsocFilteringUseSession)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocFilteringUseSession, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.OnCollision Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.OnCollision Property instead.")]
		public String ProtocolIsocNxpEasalarmOnCollision
		{
			get { try { return (m_dataManager.Get(protocolIsocNxpEasalarmOnCollision)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocNxpEasalarmOnCollision, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalDataLength Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalDataLength Property instead.")]
		public String ProtocolIsocPhysicalDataLength
		{
			// Read-only here. The key ends in "data_1_length", not "data_length". In this class
			// the value can only be changed through ProtocolIsocPhysicalSet, which passes it as
			// the data_1_length argument.
			get { try { return (m_dataManager.Get(protocolIsocPhysicalDataLength)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalInterrogatorMode Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalInterrogatorMode Property instead.")]
		public String ProtocolIsocPhysicalInterrogatorMode
		{
			// Read-only. In this class it can only be changed through ProtocolIsocPhysicalSet, as
			// the interrogator_mode argument.
			get { try { return (m_dataManager.Get(protocolIsocPhysicalInterrogatorMode)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalModulationDepth Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalModulationDepth Property instead.")]
		public String ProtocolIsocPhysicalModulationDepth
		{
			// Unlike the other ISO-C physical values, modulation depth has its own setter. It can
			// also be sent as the modulation_depth argument of ProtocolIsocPhysicalSet, so two
			// paths write the same setting.
			get { try { return (m_dataManager.Get(protocolIsocPhysicalModulationDepth)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIsocPhysicalModulationDepth, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalPilotTone Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalPilotTone Property instead.")]
		public String ProtocolIsocPhysicalPilotTone
		{
			// Read-only. In this class it can only be changed through ProtocolIsocPhysicalSet, as
			// the pilot_tone argument.
			get { try { return (m_dataManager.Get(protocolIsocPhysicalPilotTone)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalReturnLinkFreq Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalReturnLinkFreq Property instead.")]
		public String ProtocolIsocPhysicalReturnLinkFreq
		{
			// Read-only string view of the ISO-C return link frequency. Unlike the ISO-B and
			// supertag counterparts, it is not mapped to an enum.
			get { try { return (m_dataManager.Get(protocolIsocPhysicalReturnLinkFreq)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalRtModulation Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalRtModulation Property instead.")]
		public String ProtocolIsocPhysicalRtModulation
		{
			// Read-only. In this class it can only be changed through ProtocolIsocPhysicalSet, as
			// the rt_modulation argument.
			get { try { return (m_dataManager.Get(protocolIsocPhysicalRtModulation)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalSettings Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalSettings Property instead.")]
		public String ProtocolIsocPhysicalSettings
		{
			// Read-only. No argument of ProtocolIsocPhysicalSet has this name, so this class
			// offers no way to write it.
			get { try { return (m_dataManager.Get(protocolIsocPhysicalSettings)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalTari Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalTari Property instead.")]
		public String ProtocolIsocPhysicalTari
		{
			// Read-only. In this class it can only be changed through ProtocolIsocPhysicalSet, as
			// the tari argument.
			get { try { return (m_dataManager.Get(protocolIsocPhysicalTari)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalTrEncoding Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalTrEncoding Property instead.")]
		public String ProtocolIsocPhysicalTrEncoding
		{
			// Read-only. In this class it can only be changed through ProtocolIsocPhysicalSet, as
			// the tr_encoding argument.
			get { try { return (m_dataManager.Get(protocolIsocPhysicalTrEncoding)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ControlDisplayTagCrc Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ControlDisplayTagCrc Property instead.")]
		public String ProtocolSupertagControlDisplayTagCrc
		{
			get { try { return (m_dataManager.Get(protocolSupertagControlDisplayTagCrc)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolSupertagControlDisplayTagCrc, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ControlDwellTime Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ControlDwellTime Property instead.")]
		public String ProtocolSupertagControlDwellTime
		{
			get { try { return (m_dataManager.Get(protocolSupertagControlDwellTime)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolSupertagControlDwellTime, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ControlEnableCrcCheck Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ControlEnableCrcCheck Property instead.")]
		public String ProtocolSupertagControlEnableCrcCheck
		{
			get { try { return (m_dataManager.Get(protocolSupertagControlEnableCrcCheck)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolSupertagControlEnableCrcCheck, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ControlMinDwellTime Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ControlMinDwellTime Property instead.")]
		public String ProtocolSupertagControlMinDwellTime
		{
			get { try { return (m_dataManager.Get(protocolSupertagControlMinDwellTime)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolSupertagControlMinDwellTime, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ControlTxAtten Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ControlTxAtten Property instead.")]
		public String ProtocolSupertagControlTxAtten
		{
			get { try { return (m_dataManager.Get(protocolSupertagControlTxAtten)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolSupertagControlTxAtten, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.PhysicalMaxDemodDist Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.PhysicalMaxDemodDist Property instead.")]
		public String ProtocolSupertagPhysicalMaxDemodDist
		{
			get { try { return (m_dataManager.Get(protocolSupertagPhysicalMaxDemodDist)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolSupertagPhysicalMaxDemodDist, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.IdleCw Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.IdleCw Property instead.")]
		public String RadioIdleCw
		{
			get { try { return (m_dataManager.Get(radioIdleCw)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(radioIdleCw, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtEnabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtEnabled Property instead.")]
		public String RadioLbtEnabled
		{
			get { try { return (m_dataManager.Get(radioLbtEnabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(radioLbtEnabled, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtListenTime Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtListenTime Property instead.")]
		public String RadioLbtListenTime
		{
			// Read-only. The LBT enabled flag above has a setter, but listen time does not.
			get { try { return (m_dataManager.Get(radioLbtListenTime)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtRandomTimeEnabled Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtRandomTimeEnabled Property instead.")]
		public String RadioLbtRandomTimeEnabled
		{
			// Read-only, like the listen time.
			get { try { return (m_dataManager.Get(radioLbtRandomTimeEnabled)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.TxInterlock Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.TxInterlock Property instead.")]
		public String RadioTxInterlock
		{
			// Read-only, so the interlock state can be read but not changed through this class.
			get { try { return (m_dataManager.Get(radioTxInterlock)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.TagsRead Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.TagsRead Property instead.")]
		public String StatsTagsRead
		{
			// Read-only counter. Null means the read threw, not that the count is zero.
			get { try { return (m_dataManager.Get(statsTagsRead)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.TagsWritten Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.TagsWritten Property instead.")]
		public String StatsTagsWritten
		{
			get { try { return (m_dataManager.Get(statsTagsWritten)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Time Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Time Property instead.")]
		public String StatsTime
		{
			// Read-only. The value is returned as the raw string from the data manager and is not
			// parsed.
			get { try { return (m_dataManager.Get(statsTime)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.Uptime Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.Uptime Property instead.")]
		public String StatsUptime
		{
			// Read-only. The value is returned as the raw string from the data manager and is not
			// parsed.
			get { try { return (m_dataManager.Get(statsUptime)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.controlUcodeEpcModeLength Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.controlUcodeEpcModeLength Variable instead.")]
		public static String protocolIsobControlUcodeEpcModeLength = "modem.protocol.isob.control.ucode_epc_mode.length";
		/// <summary>
		/// Index-aligned with ProtocolIsobControlUcodeEpcModeLengthTypes, so names[i] is the string
		/// stored for enum value i. For example, "ucode_len_96" is at index 1, which is
		/// UCODE_LEN_96. Adding or reordering an entry requires the same change in the enum, before
		/// INVALID. The converter matches with string ==, which is exact and case-sensitive, so
		/// "UCODE_LEN_64" from the modem maps to INVALID.
		/// </summary>
		private static string[] _protocolIsobControlUcodeEpcModeLengthNames = { "ucode_len_64", "ucode_len_96" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlUcodeEpcModeLengthTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlUcodeEpcModeLengthTypes Enum instead.")]
		public enum ProtocolIsobControlUcodeEpcModeLengthTypes
		{
			/// <summary>
			/// Value 0 is both the setter's lower bound and the index of "ucode_len_64".
			/// </summary>
			UCODE_LEN_64,
			UCODE_LEN_96,
			/// <summary>
			/// Must stay last. It has no entry in the names array. The setter uses it as the
			/// exclusive upper bound, and the converter returns it for any string it does not find,
			/// null included.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ConvertToControlUcodeEpcModeLengthTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ConvertToControlUcodeEpcModeLengthTypes Method instead.")]
		public static ProtocolIsobControlUcodeEpcModeLengthTypes ConvertToProtocolIsobControlUcodeEpcModeLengthTypes(String value) { for (int i = 0; i < _protocolIsobControlUcodeEpcModeLengthNames.Length; i++) { if (value == _protocolIsobControlUcodeEpcModeLengthNames[i]) return ((ProtocolIsobControlUcodeEpcModeLengthTypes)i); } return(ProtocolIsobControlUcodeEpcModeLengthTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlUcodeEpcModeLength Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ControlUcodeEpcModeLength Property instead.")]
		public ProtocolIsobControlUcodeEpcModeLengthTypes ProtocolIsobControlUcodeEpcModeLength
		{
			// INVALID here has three causes: an unknown string, a null string, or a thrown read.
			// Only the thrown read also updates m_lastErrorMessage.
			get { try { String type = m_dataManager.Get(protocolIsobControlUcodeEpcModeLength); return (ConvertToProtocolIsobControlUcodeEpcModeLengthTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsobControlUcodeEpcModeLengthTypes.INVALID); } }
			// The range check is what keeps the array index in bounds. C# allows casting any int
			// to an enum, so without the check a value like
			// (ProtocolIsobControlUcodeEpcModeLengthTypes)7 would index past the two-entry array.
			// INVALID is rejected too. The ConnectionException is thrown to the caller, and
			// m_lastErrorMessage is not set.
			set { if (value >= ProtocolIsobControlUcodeEpcModeLengthTypes.UCODE_LEN_64 && value < ProtocolIsobControlUcodeEpcModeLengthTypes.INVALID) { m_dataManager.Set(protocolIsobControlUcodeEpcModeLength, _protocolIsobControlUcodeEpcModeLengthNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isob control ucode epc mode length specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter1Opcode Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter1Opcode Variable instead.")]
		public static String protocolIsobFilter1Opcode = "modem.protocol.isob.filter.1.opcode";
		/// <summary>
		/// Twelve names shared by all eight ISO-B filter opcode properties. The order must match
		/// ProtocolIsobFilterOpcodeTypes: index 0 is "select_eq", index 8 is "select_eq_flags", and
		/// index 11 is "unselect_ne_flags".
		/// </summary>
		private static string[] _protocolIsobFilterOpcodeNames = { "select_eq", "select_ne", "select_gt", "select_lt", "unselect_eq", "unselect_ne", "unselect_gt", "unselect_lt", "select_eq_flags", "select_ne_flags", "unselect_eq_flags", "unselect_ne_flags" };
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter2Opcode Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter2Opcode Variable instead.")]
		public static String protocolIsobFilter2Opcode = "modem.protocol.isob.filter.2.opcode";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter3Opcode Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter3Opcode Variable instead.")]
		public static String protocolIsobFilter3Opcode = "modem.protocol.isob.filter.3.opcode";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter4Opcode Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter4Opcode Variable instead.")]
		public static String protocolIsobFilter4Opcode = "modem.protocol.isob.filter.4.opcode";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter5Opcode Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter5Opcode Variable instead.")]
		public static String protocolIsobFilter5Opcode = "modem.protocol.isob.filter.5.opcode";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter6Opcode Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter6Opcode Variable instead.")]
		public static String protocolIsobFilter6Opcode = "modem.protocol.isob.filter.6.opcode";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter7Opcode Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter7Opcode Variable instead.")]
		public static String protocolIsobFilter7Opcode = "modem.protocol.isob.filter.7.opcode";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter8Opcode Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.filter8Opcode Variable instead.")]
		public static String protocolIsobFilter8Opcode = "modem.protocol.isob.filter.8.opcode";
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.FilterOpcodeTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.FilterOpcodeTypes Enum instead.")]
		public enum ProtocolIsobFilterOpcodeTypes
		{
			/// <summary>
			/// First member, value 0. Each filter setter uses it as the lower bound of the range
			/// check.
			/// </summary>
			SELECT_EQ,
			SELECT_NE,
			SELECT_GT,
			SELECT_LT,
			UNSELECT_EQ,
			UNSELECT_NE,
			UNSELECT_GT,
			UNSELECT_LT,
			/// <summary>
			/// The four *_FLAGS members occupy values 8 to 11, after all eight plain comparisons.
			/// Inserting a member earlier would shift them away from their strings.
			/// </summary>
			SELECT_EQ_FLAGS,
			SELECT_NE_FLAGS,
			UNSELECT_EQ_FLAGS,
			UNSELECT_NE_FLAGS,
			/// <summary>
			/// Must stay last, at value 12, one past the last name. It is the setter bound and the
			/// converter's fallback.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ConvertToFilterOpcodeTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ConvertToFilterOpcodeTypes Method instead.")]
		public static ProtocolIsobFilterOpcodeTypes ConvertToProtocolIsobFilterOpcodeTypes(String value) { for (int i = 0; i < _protocolIsobFilterOpcodeNames.Length; i++) { if (value == _protocolIsobFilterOpcodeNames[i]) return ((ProtocolIsobFilterOpcodeTypes)i); } return(ProtocolIsobFilterOpcodeTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter1Opcode Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter1Opcode Property instead.")]
		public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter1Opcode
		{
			// Filters 1 to 8 repeat this getter and setter with only the key and the error text
			// changed. A fix to one should be applied to all eight.
			get { try { String type = m_dataManager.Get(protocolIsobFilter1Opcode); return (ConvertToProtocolIsobFilterOpcodeTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsobFilterOpcodeTypes.INVALID); } }
			// The range check keeps (int)value within 0 to 11 before indexing the twelve-entry
			// names array.
			set { if (value >= ProtocolIsobFilterOpcodeTypes.SELECT_EQ && value < ProtocolIsobFilterOpcodeTypes.INVALID) { m_dataManager.Set(protocolIsobFilter1Opcode, _protocolIsobFilterOpcodeNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isob filter 1 opcode specified"); throw (exce); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter2Opcode Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter2Opcode Property instead.")]
		public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter2Opcode
		{
			get { try { String type = m_dataManager.Get(protocolIsobFilter2Opcode); return (ConvertToProtocolIsobFilterOpcodeTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsobFilterOpcodeTypes.INVALID); } }
			set { if (value >= ProtocolIsobFilterOpcodeTypes.SELECT_EQ && value < ProtocolIsobFilterOpcodeTypes.INVALID) { m_dataManager.Set(protocolIsobFilter2Opcode, _protocolIsobFilterOpcodeNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isob filter 2 opcode specified"); throw (exce); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter3Opcode Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter3Opcode Property instead.")]
		public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter3Opcode
		{
			get { try { String type = m_dataManager.Get(protocolIsobFilter3Opcode); return (ConvertToProtocolIsobFilterOpcodeTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsobFilterOpcodeTypes.INVALID); } }
			set { if (value >= ProtocolIsobFilterOpcodeTypes.SELECT_EQ && value < ProtocolIsobFilterOpcodeTypes.INVALID) { m_dataManager.Set(protocolIsobFilter3Opcode, _protocolIsobFilterOpcodeNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isob filter 3 opcode specified"); throw (exce); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter4Opcode Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter4Opcode Property instead.")]
		public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter4Opcode
		{
			get { try { String type = m_dataManager.Get(protocolIsobFilter4Opcode); return (ConvertToProtocolIsobFilterOpcodeTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsobFilterOpcodeTypes.INVALID); } }
			set { if (value >= ProtocolIsobFilterOpcodeTypes.SELECT_EQ && value < ProtocolIsobFilterOpcodeTypes.INVALID) { m_dataManager.Set(protocolIsobFilter4Opcode, _protocolIsobFilterOpcodeNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isob filter 4 opcode specified"); throw (exce); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter5Opcode Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter5Opcode Property instead.")]
		public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter5Opcode
		{
			get { try { String type = m_dataManager.Get(protocolIsobFilter5Opcode); return (ConvertToProtocolIsobFilterOpcodeTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsobFilterOpcodeTypes.INVALID); } }
			set { if (value >= ProtocolIsobFilterOpcodeTypes.SELECT_EQ && value < ProtocolIsobFilterOpcodeTypes.INVALID) { m_dataManager.Set(protocolIsobFilter5Opcode, _protocolIsobFilterOpcodeNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isob filter 5 opcode specified"); throw (exce); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter6Opcode Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter6Opcode Property instead.")]
		public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter6Opcode
		{
			get { try { String type = m_dataManager.Get(protocolIsobFilter6Opcode); return (ConvertToProtocolIsobFilterOpcodeTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsobFilterOpcodeTypes.INVALID); } }
			set { if (value >= ProtocolIsobFilterOpcodeTypes.SELECT_EQ && value < ProtocolIsobFilterOpcodeTypes.INVALID) { m_dataManager.Set(protocolIsobFilter6Opcode, _protocolIsobFilterOpcodeNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isob filter 6 opcode specified"); throw (exce); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter7Opcode Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter7Opcode Property instead.")]
		public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter7Opcode
		{
			get { try { String type = m_dataManager.Get(protocolIsobFilter7Opcode); return (ConvertToProtocolIsobFilterOpcodeTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsobFilterOpcodeTypes.INVALID); } }
			set { if (value >= ProtocolIsobFilterOpcodeTypes.SELECT_EQ && value < ProtocolIsobFilterOpcodeTypes.INVALID) { m_dataManager.Set(protocolIsobFilter7Opcode, _protocolIsobFilterOpcodeNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isob filter 7 opcode specified"); throw (exce); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter8Opcode Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Filter8Opcode Property instead.")]
		public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter8Opcode
		{
			get { try { String type = m_dataManager.Get(protocolIsobFilter8Opcode); return (ConvertToProtocolIsobFilterOpcodeTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsobFilterOpcodeTypes.INVALID); } }
			set { if (value >= ProtocolIsobFilterOpcodeTypes.SELECT_EQ && value < ProtocolIsobFilterOpcodeTypes.INVALID) { m_dataManager.Set(protocolIsobFilter8Opcode, _protocolIsobFilterOpcodeNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isob filter 8 opcode specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.physicalReturnLinkFreq Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.physicalReturnLinkFreq Variable instead.")]
		public static String protocolIsobPhysicalReturnLinkFreq = "modem.protocol.isob.physical.return_link_freq";
		/// <summary>
		/// A single entry, so only LF160 (value 0) passes the setter. Any other string read back
		/// from the modem converts to INVALID.
		/// </summary>
		private static string[] _protocolIsobPhysicalReturnLinkFreqNames = { "lf160" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.PhysicalReturnLinkFreqTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.PhysicalReturnLinkFreqTypes Enum instead.")]
		public enum ProtocolIsobPhysicalReturnLinkFreqTypes
		{
			LF160,
			/// <summary>
			/// Must stay last, at value 1, one past the only name.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ConvertToPhysicalReturnLinkFreqTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.ConvertToPhysicalReturnLinkFreqTypes Method instead.")]
		public static ProtocolIsobPhysicalReturnLinkFreqTypes ConvertToProtocolIsobPhysicalReturnLinkFreqTypes(String value) { for (int i = 0; i < _protocolIsobPhysicalReturnLinkFreqNames.Length; i++) { if (value == _protocolIsobPhysicalReturnLinkFreqNames[i]) return ((ProtocolIsobPhysicalReturnLinkFreqTypes)i); } return(ProtocolIsobPhysicalReturnLinkFreqTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.PhysicalReturnLinkFreq Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.PhysicalReturnLinkFreq Property instead.")]
		public ProtocolIsobPhysicalReturnLinkFreqTypes ProtocolIsobPhysicalReturnLinkFreq
		{
			get { try { String type = m_dataManager.Get(protocolIsobPhysicalReturnLinkFreq); return (ConvertToProtocolIsobPhysicalReturnLinkFreqTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsobPhysicalReturnLinkFreqTypes.INVALID); } }
			// The range check admits exactly one value, LF160.
			set { if (value >= ProtocolIsobPhysicalReturnLinkFreqTypes.LF160 && value < ProtocolIsobPhysicalReturnLinkFreqTypes.INVALID) { m_dataManager.Set(protocolIsobPhysicalReturnLinkFreq, _protocolIsobPhysicalReturnLinkFreqNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isob physical return link freq specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlMemBankForSelection Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlMemBankForSelection Variable instead.")]
		public static String protocolIsocControlMemBankForSelection = "modem.protocol.isoc.control.mem_bank_for_selection";
		/// <summary>
		/// Four names whose index 0 is "membank_rsvd". The filter memory bank list further down has
		/// no reserved entry and starts at "membank_epc". The two lists are not interchangeable.
		/// </summary>
		private static string[] _protocolIsocControlMemBankForSelectionNames = { "membank_rsvd", "membank_epc", "membank_tid", "membank_user" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlMemBankForSelectionTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlMemBankForSelectionTypes Enum instead.")]
		public enum ProtocolIsocControlMemBankForSelectionTypes
		{
			MEMBANK_RSVD,
			/// <summary>
			/// Value 1 here, but MEMBANK_EPC is 0 in ProtocolIsocFilterMemBankTypes. Casting
			/// between the two enums picks the wrong bank.
			/// </summary>
			MEMBANK_EPC,
			MEMBANK_TID,
			MEMBANK_USER,
			/// <summary>
			/// Must stay last, at value 4, one past "membank_user".
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToControlMemBankForSelectionTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToControlMemBankForSelectionTypes Method instead.")]
		public static ProtocolIsocControlMemBankForSelectionTypes ConvertToProtocolIsocControlMemBankForSelectionTypes(String value) { for (int i = 0; i < _protocolIsocControlMemBankForSelectionNames.Length; i++) { if (value == _protocolIsocControlMemBankForSelectionNames[i]) return ((ProtocolIsocControlMemBankForSelectionTypes)i); } return(ProtocolIsocControlMemBankForSelectionTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlMemBankForSelection Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlMemBankForSelection Property instead.")]
		public ProtocolIsocControlMemBankForSelectionTypes ProtocolIsocControlMemBankForSelection
		{
			// INVALID is returned for an unknown string as well as for a failed read, and only a
			// failed read sets m_lastErrorMessage.
			get { try { String type = m_dataManager.Get(protocolIsocControlMemBankForSelection); return (ConvertToProtocolIsocControlMemBankForSelectionTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocControlMemBankForSelectionTypes.INVALID); } }
			// The bounds keep the index within 0 to 3 of the four-entry names array.
			set { if (value >= ProtocolIsocControlMemBankForSelectionTypes.MEMBANK_RSVD && value < ProtocolIsocControlMemBankForSelectionTypes.INVALID) { m_dataManager.Set(protocolIsocControlMemBankForSelection, _protocolIsocControlMemBankForSelectionNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc control mem bank for selection specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlQueryTarget Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlQueryTarget Variable instead.")]
		public static String protocolIsocControlQueryTarget = "modem.protocol.isoc.control.query_target";
		/// <summary>
		/// Two names, index-aligned with TGT_A = 0 and TGT_B = 1.
		/// </summary>
		private static string[] _protocolIsocControlQueryTargetNames = { "tgt_a", "tgt_b" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlQueryTargetTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlQueryTargetTypes Enum instead.")]
		public enum ProtocolIsocControlQueryTargetTypes
		{
			TGT_A,
			TGT_B,
			/// <summary>
			/// Must stay last, at value 2.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToControlQueryTargetTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToControlQueryTargetTypes Method instead.")]
		public static ProtocolIsocControlQueryTargetTypes ConvertToProtocolIsocControlQueryTargetTypes(String value) { for (int i = 0; i < _protocolIsocControlQueryTargetNames.Length; i++) { if (value == _protocolIsocControlQueryTargetNames[i]) return ((ProtocolIsocControlQueryTargetTypes)i); } return(ProtocolIsocControlQueryTargetTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlQueryTarget Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlQueryTarget Property instead.")]
		public ProtocolIsocControlQueryTargetTypes ProtocolIsocControlQueryTarget
		{
			get { try { String type = m_dataManager.Get(protocolIsocControlQueryTarget); return (ConvertToProtocolIsocControlQueryTargetTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocControlQueryTargetTypes.INVALID); } }
			// The range check admits only TGT_A and TGT_B before the array lookup.
			set { if (value >= ProtocolIsocControlQueryTargetTypes.TGT_A && value < ProtocolIsocControlQueryTargetTypes.INVALID) { m_dataManager.Set(protocolIsocControlQueryTarget, _protocolIsocControlQueryTargetNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc control query target specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlSessionId Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlSessionId Variable instead.")]
		public static String protocolIsocControlSessionId = "modem.protocol.isoc.control.session_id";
		/// <summary>
		/// Same four strings as _protocolIsocControlAntennaSessionIdNames, but a separate array for
		/// a separate enum type. A change to one list does not reach the other.
		/// </summary>
		private static string[] _protocolIsocControlSessionIdNames = { "session_0", "session_1", "session_2", "session_3" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlSessionIdTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlSessionIdTypes Enum instead.")]
		public enum ProtocolIsocControlSessionIdTypes
		{
			/// <summary>
			/// SESSION_0 to SESSION_3 are values 0 to 3, matching "session_0" to "session_3" by
			/// index.
			/// </summary>
			SESSION_0,
			SESSION_1,
			SESSION_2,
			SESSION_3,
			/// <summary>
			/// Must stay last, at value 4.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToControlSessionIdTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToControlSessionIdTypes Method instead.")]
		public static ProtocolIsocControlSessionIdTypes ConvertToProtocolIsocControlSessionIdTypes(String value) { for (int i = 0; i < _protocolIsocControlSessionIdNames.Length; i++) { if (value == _protocolIsocControlSessionIdNames[i]) return ((ProtocolIsocControlSessionIdTypes)i); } return(ProtocolIsocControlSessionIdTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlSessionId Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlSessionId Property instead.")]
		public ProtocolIsocControlSessionIdTypes ProtocolIsocControlSessionId
		{
			get { try { String type = m_dataManager.Get(protocolIsocControlSessionId); return (ConvertToProtocolIsocControlSessionIdTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocControlSessionIdTypes.INVALID); } }
			// The range check keeps the index within 0 to 3 of the session names array.
			set { if (value >= ProtocolIsocControlSessionIdTypes.SESSION_0 && value < ProtocolIsocControlSessionIdTypes.INVALID) { m_dataManager.Set(protocolIsocControlSessionId, _protocolIsocControlSessionIdNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc control session id specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlAntenna1SessionId Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlAntenna1SessionId Variable instead.")]
		public static String protocolIsocControlAntenna1SessionId = "modem.protocol.isoc.control.antenna.1.session_id";
		/// <summary>
		/// Shared by the antenna 1 and antenna 2 session properties. It must keep the same order as
		/// ProtocolIsocControlAntennaSessionIdTypes.
		/// </summary>
		private static string[] _protocolIsocControlAntennaSessionIdNames = { "session_0", "session_1", "session_2", "session_3" };
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlAntenna2SessionId Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.controlAntenna2SessionId Variable instead.")]
		public static String protocolIsocControlAntenna2SessionId = "modem.protocol.isoc.control.antenna.2.session_id";
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlSessionIdTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlSessionIdTypes Enum instead.")]
		public enum ProtocolIsocControlAntennaSessionIdTypes
		{
			/// <summary>
			/// The numbers match ProtocolIsocControlSessionIdTypes, but the types are distinct. A
			/// value from one needs an explicit cast to be used with the other.
			/// </summary>
			SESSION_0,
			SESSION_1,
			SESSION_2,
			SESSION_3,
			/// <summary>
			/// Must stay last, at value 4.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToControlSessionIdTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToControlSessionIdTypes Method instead.")]
		public static ProtocolIsocControlAntennaSessionIdTypes ConvertToProtocolIsocControlAntennaSessionIdTypes(String value) { for (int i = 0; i < _protocolIsocControlAntennaSessionIdNames.Length; i++) { if (value == _protocolIsocControlAntennaSessionIdNames[i]) return ((ProtocolIsocControlAntennaSessionIdTypes)i); } return(ProtocolIsocControlAntennaSessionIdTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlAntenna1SessionId Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlAntenna1SessionId Property instead.")]
		public ProtocolIsocControlAntennaSessionIdTypes ProtocolIsocControlAntenna1SessionId
		{
			// Antenna 1 and antenna 2 differ only in key. Both use the same converter and names
			// array.
			get { try { String type = m_dataManager.Get(protocolIsocControlAntenna1SessionId); return (ConvertToProtocolIsocControlAntennaSessionIdTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocControlAntennaSessionIdTypes.INVALID); } }
			// The range check keeps the index within 0 to 3 before the lookup.
			set { if (value >= ProtocolIsocControlAntennaSessionIdTypes.SESSION_0 && value < ProtocolIsocControlAntennaSessionIdTypes.INVALID) { m_dataManager.Set(protocolIsocControlAntenna1SessionId, _protocolIsocControlAntennaSessionIdNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc control antenna 1 session id specified"); throw (exce); } }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlAntenna2SessionId Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ControlAntenna2SessionId Property instead.")]
		public ProtocolIsocControlAntennaSessionIdTypes ProtocolIsocControlAntenna2SessionId
		{
			get { try { String type = m_dataManager.Get(protocolIsocControlAntenna2SessionId); return (ConvertToProtocolIsocControlAntennaSessionIdTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocControlAntennaSessionIdTypes.INVALID); } }
			set { if (value >= ProtocolIsocControlAntennaSessionIdTypes.SESSION_0 && value < ProtocolIsocControlAntennaSessionIdTypes.INVALID) { m_dataManager.Set(protocolIsocControlAntenna2SessionId, _protocolIsocControlAntennaSessionIdNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc control antenna 2 session id specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1Action Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1Action Variable instead.")]
		public static String protocolIsocFilter1Action = "modem.protocol.isoc.filter.1.action";
		/// <summary>
		/// Eight action names shared by all eight ISO-C filter action properties, index-aligned
		/// with ProtocolIsocFilterActionTypes. For example, "negate_nothing" is index 3 and
		/// "nothing_negate" is index 7.
		/// </summary>
		private static string[] _protocolIsocFilterActionNames = { "assert_deassert", "assert_nothing", "nothing_deassert", "negate_nothing", "deassert_assert", "deassert_nothing", "nothing_assert", "nothing_negate" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilterActionTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilterActionTypes Enum instead.")]
		public enum ProtocolIsocFilterActionTypes
		{
			/// <summary>
			/// First member, value 0, and the lower bound in every filter action setter.
			/// </summary>
			ASSERT_DEASSERT,
			ASSERT_NOTHING,
			NOTHING_DEASSERT,
			NEGATE_NOTHING,
			DEASSERT_ASSERT,
			DEASSERT_NOTHING,
			NOTHING_ASSERT,
			NOTHING_NEGATE,
			/// <summary>
			/// Must stay last, at value 8, one past "nothing_negate".
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToFilterActionTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToFilterActionTypes Method instead.")]
		public static ProtocolIsocFilterActionTypes ConvertToProtocolIsocFilterActionTypes(String value) { for (int i = 0; i < _protocolIsocFilterActionNames.Length; i++) { if (value == _protocolIsocFilterActionNames[i]) return ((ProtocolIsocFilterActionTypes)i); } return(ProtocolIsocFilterActionTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1Action Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1Action Property instead.")]
		public ProtocolIsocFilterActionTypes ProtocolIsocFilter1Action
		{
			// This getter and setter repeat for filters 1 to 8 with only the key and error text
			// changed. Changes should be applied to all eight.
			get { try { String type = m_dataManager.Get(protocolIsocFilter1Action); return (ConvertToProtocolIsocFilterActionTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterActionTypes.INVALID); } }
			// The range check keeps the index within 0 to 7 of the action names array.
			set { if (value >= ProtocolIsocFilterActionTypes.ASSERT_DEASSERT && value < ProtocolIsocFilterActionTypes.INVALID) { m_dataManager.Set(protocolIsocFilter1Action, _protocolIsocFilterActionNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 1 action specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1MemBank Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter1MemBank Variable instead.")]
		public static String protocolIsocFilter1MemBank = "modem.protocol.isoc.filter.1.mem_bank";
		/// <summary>
		/// Four names for the filter memory bank. Index 0 is "membank_epc" and index 3 is
		/// "not_used". The order differs from the selection memory bank list, which starts with
		/// "membank_rsvd".
		/// </summary>
		private static string[] _protocolIsocFilterMemBankNames = { "membank_epc", "membank_tid", "membank_user", "not_used" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilterMemBankTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.FilterMemBankTypes Enum instead.")]
		public enum ProtocolIsocFilterMemBankTypes
		{
			/// <summary>
			/// Value 0 here, unlike ProtocolIsocControlMemBankForSelectionTypes, where EPC is 1.
			/// </summary>
			MEMBANK_EPC,
			MEMBANK_TID,
			MEMBANK_USER,
			/// <summary>
			/// A real stored value, "not_used", distinct from INVALID. The setter accepts it and
			/// writes that string.
			/// </summary>
			NOT_USED,
			/// <summary>
			/// Must stay last, at value 4. It is the only member with no string.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToFilterMemBankTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConvertToFilterMemBankTypes Method instead.")]
		public static ProtocolIsocFilterMemBankTypes ConvertToProtocolIsocFilterMemBankTypes(String value) { for (int i = 0; i < _protocolIsocFilterMemBankNames.Length; i++) { if (value == _protocolIsocFilterMemBankNames[i]) return ((ProtocolIsocFilterMemBankTypes)i); } return(ProtocolIsocFilterMemBankTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1MemBank Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter1MemBank Property instead.")]
		public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter1MemBank
		{
			// Filters 1 to 8 repeat this getter and setter with only the key and error text
			// changed. An unknown string and a failed read both yield INVALID.
			get { try { String type = m_dataManager.Get(protocolIsocFilter1MemBank); return (ConvertToProtocolIsocFilterMemBankTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterMemBankTypes.INVALID); } }
			// The range check allows MEMBANK_EPC through NOT_USED, which are indexes 0 to 3, and
			// rejects INVALID.
			set { if (value >= ProtocolIsocFilterMemBankTypes.MEMBANK_EPC && value < ProtocolIsocFilterMemBankTypes.INVALID) { m_dataManager.Set(protocolIsocFilter1MemBank, _protocolIsocFilterMemBankNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 1 mem bank specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2Action Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2Action Variable instead.")]
		public static String protocolIsocFilter2Action = "modem.protocol.isoc.filter.2.action";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2Action Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2Action Property instead.")]
		public ProtocolIsocFilterActionTypes ProtocolIsocFilter2Action
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter2Action); return (ConvertToProtocolIsocFilterActionTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterActionTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterActionTypes.ASSERT_DEASSERT && value < ProtocolIsocFilterActionTypes.INVALID) { m_dataManager.Set(protocolIsocFilter2Action, _protocolIsocFilterActionNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 2 action specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2MemBank Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter2MemBank Variable instead.")]
		public static String protocolIsocFilter2MemBank = "modem.protocol.isoc.filter.2.mem_bank";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2MemBank Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter2MemBank Property instead.")]
		public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter2MemBank
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter2MemBank); return (ConvertToProtocolIsocFilterMemBankTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterMemBankTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterMemBankTypes.MEMBANK_EPC && value < ProtocolIsocFilterMemBankTypes.INVALID) { m_dataManager.Set(protocolIsocFilter2MemBank, _protocolIsocFilterMemBankNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 2 mem bank specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3Action Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3Action Variable instead.")]
		public static String protocolIsocFilter3Action = "modem.protocol.isoc.filter.3.action";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3Action Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3Action Property instead.")]
		public ProtocolIsocFilterActionTypes ProtocolIsocFilter3Action
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter3Action); return (ConvertToProtocolIsocFilterActionTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterActionTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterActionTypes.ASSERT_DEASSERT && value < ProtocolIsocFilterActionTypes.INVALID) { m_dataManager.Set(protocolIsocFilter3Action, _protocolIsocFilterActionNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 3 action specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3MemBank Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter3MemBank Variable instead.")]
		public static String protocolIsocFilter3MemBank = "modem.protocol.isoc.filter.3.mem_bank";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3MemBank Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter3MemBank Property instead.")]
		public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter3MemBank
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter3MemBank); return (ConvertToProtocolIsocFilterMemBankTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterMemBankTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterMemBankTypes.MEMBANK_EPC && value < ProtocolIsocFilterMemBankTypes.INVALID) { m_dataManager.Set(protocolIsocFilter3MemBank, _protocolIsocFilterMemBankNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 3 mem bank specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4Action Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4Action Variable instead.")]
		public static String protocolIsocFilter4Action = "modem.protocol.isoc.filter.4.action";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4Action Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4Action Property instead.")]
		public ProtocolIsocFilterActionTypes ProtocolIsocFilter4Action
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter4Action); return (ConvertToProtocolIsocFilterActionTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterActionTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterActionTypes.ASSERT_DEASSERT && value < ProtocolIsocFilterActionTypes.INVALID) { m_dataManager.Set(protocolIsocFilter4Action, _protocolIsocFilterActionNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 4 action specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4MemBank Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter4MemBank Variable instead.")]
		public static String protocolIsocFilter4MemBank = "modem.protocol.isoc.filter.4.mem_bank";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4MemBank Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter4MemBank Property instead.")]
		public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter4MemBank
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter4MemBank); return (ConvertToProtocolIsocFilterMemBankTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterMemBankTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterMemBankTypes.MEMBANK_EPC && value < ProtocolIsocFilterMemBankTypes.INVALID) { m_dataManager.Set(protocolIsocFilter4MemBank, _protocolIsocFilterMemBankNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 4 mem bank specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5Action Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5Action Variable instead.")]
		public static String protocolIsocFilter5Action = "modem.protocol.isoc.filter.5.action";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5Action Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5Action Property instead.")]
		public ProtocolIsocFilterActionTypes ProtocolIsocFilter5Action
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter5Action); return (ConvertToProtocolIsocFilterActionTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterActionTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterActionTypes.ASSERT_DEASSERT && value < ProtocolIsocFilterActionTypes.INVALID) { m_dataManager.Set(protocolIsocFilter5Action, _protocolIsocFilterActionNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 5 action specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5MemBank Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter5MemBank Variable instead.")]
		public static String protocolIsocFilter5MemBank = "modem.protocol.isoc.filter.5.mem_bank";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5MemBank Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter5MemBank Property instead.")]
		public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter5MemBank
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter5MemBank); return (ConvertToProtocolIsocFilterMemBankTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterMemBankTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterMemBankTypes.MEMBANK_EPC && value < ProtocolIsocFilterMemBankTypes.INVALID) { m_dataManager.Set(protocolIsocFilter5MemBank, _protocolIsocFilterMemBankNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 5 mem bank specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6Action Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6Action Variable instead.")]
		public static String protocolIsocFilter6Action = "modem.protocol.isoc.filter.6.action";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6Action Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6Action Property instead.")]
		public ProtocolIsocFilterActionTypes ProtocolIsocFilter6Action
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter6Action); return (ConvertToProtocolIsocFilterActionTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterActionTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterActionTypes.ASSERT_DEASSERT && value < ProtocolIsocFilterActionTypes.INVALID) { m_dataManager.Set(protocolIsocFilter6Action, _protocolIsocFilterActionNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 6 action specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6MemBank Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter6MemBank Variable instead.")]
		public static String protocolIsocFilter6MemBank = "modem.protocol.isoc.filter.6.mem_bank";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6MemBank Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter6MemBank Property instead.")]
		public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter6MemBank
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter6MemBank); return (ConvertToProtocolIsocFilterMemBankTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterMemBankTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterMemBankTypes.MEMBANK_EPC && value < ProtocolIsocFilterMemBankTypes.INVALID) { m_dataManager.Set(protocolIsocFilter6MemBank, _protocolIsocFilterMemBankNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 6 mem bank specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7Action Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7Action Variable instead.")]
		public static String protocolIsocFilter7Action = "modem.protocol.isoc.filter.7.action";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7Action Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7Action Property instead.")]
		public ProtocolIsocFilterActionTypes ProtocolIsocFilter7Action
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter7Action); return (ConvertToProtocolIsocFilterActionTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterActionTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterActionTypes.ASSERT_DEASSERT && value < ProtocolIsocFilterActionTypes.INVALID) { m_dataManager.Set(protocolIsocFilter7Action, _protocolIsocFilterActionNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 7 action specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7MemBank Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter7MemBank Variable instead.")]
		public static String protocolIsocFilter7MemBank = "modem.protocol.isoc.filter.7.mem_bank";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7MemBank Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter7MemBank Property instead.")]
		public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter7MemBank
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter7MemBank); return (ConvertToProtocolIsocFilterMemBankTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterMemBankTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterMemBankTypes.MEMBANK_EPC && value < ProtocolIsocFilterMemBankTypes.INVALID) { m_dataManager.Set(protocolIsocFilter7MemBank, _protocolIsocFilterMemBankNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 7 mem bank specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8Action Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8Action Variable instead.")]
		public static String protocolIsocFilter8Action = "modem.protocol.isoc.filter.8.action";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8Action Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8Action Property instead.")]
		public ProtocolIsocFilterActionTypes ProtocolIsocFilter8Action
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter8Action); return (ConvertToProtocolIsocFilterActionTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterActionTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterActionTypes.ASSERT_DEASSERT && value < ProtocolIsocFilterActionTypes.INVALID) { m_dataManager.Set(protocolIsocFilter8Action, _protocolIsocFilterActionNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 8 action specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8MemBank Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.filter8MemBank Variable instead.")]
		public static String protocolIsocFilter8MemBank = "modem.protocol.isoc.filter.8.mem_bank";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8MemBank Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Filter8MemBank Property instead.")]
		public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter8MemBank
		{
			get { try { String type = m_dataManager.Get(protocolIsocFilter8MemBank); return (ConvertToProtocolIsocFilterMemBankTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolIsocFilterMemBankTypes.INVALID); } }
			set { if (value >= ProtocolIsocFilterMemBankTypes.MEMBANK_EPC && value < ProtocolIsocFilterMemBankTypes.INVALID) { m_dataManager.Set(protocolIsocFilter8MemBank, _protocolIsocFilterMemBankNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol isoc filter 8 mem bank specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.physicalReturnLinkFreq Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.physicalReturnLinkFreq Variable instead.")]
		public static String protocolSupertagPhysicalReturnLinkFreq = "modem.protocol.supertag.physical.return_link_freq";
		/// <summary>
		/// Two names: "lf64" is index 0 and "lf256" is index 1, matching LF64 and LF256.
		/// </summary>
		private static string[] _protocolSupertagPhysicalReturnLinkFreqNames = { "lf64", "lf256" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.PhysicalReturnLinkFreqTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.PhysicalReturnLinkFreqTypes Enum instead.")]
		public enum ProtocolSupertagPhysicalReturnLinkFreqTypes
		{
			LF64,
			LF256,
			/// <summary>
			/// Must stay last, at value 2.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ConvertToPhysicalReturnLinkFreqTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ConvertToPhysicalReturnLinkFreqTypes Method instead.")]
		public static ProtocolSupertagPhysicalReturnLinkFreqTypes ConvertToProtocolSupertagPhysicalReturnLinkFreqTypes(String value) { for (int i = 0; i < _protocolSupertagPhysicalReturnLinkFreqNames.Length; i++) { if (value == _protocolSupertagPhysicalReturnLinkFreqNames[i]) return ((ProtocolSupertagPhysicalReturnLinkFreqTypes)i); } return(ProtocolSupertagPhysicalReturnLinkFreqTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.PhysicalReturnLinkFreq Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.PhysicalReturnLinkFreq Property instead.")]
		public ProtocolSupertagPhysicalReturnLinkFreqTypes ProtocolSupertagPhysicalReturnLinkFreq
		{
			get { try { String type = m_dataManager.Get(protocolSupertagPhysicalReturnLinkFreq); return (ConvertToProtocolSupertagPhysicalReturnLinkFreqTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolSupertagPhysicalReturnLinkFreqTypes.INVALID); } }
			// The range check admits only LF64 and LF256 before indexing the two-entry array.
			set { if (value >= ProtocolSupertagPhysicalReturnLinkFreqTypes.LF64 && value < ProtocolSupertagPhysicalReturnLinkFreqTypes.INVALID) { m_dataManager.Set(protocolSupertagPhysicalReturnLinkFreq, _protocolSupertagPhysicalReturnLinkFreqNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol supertag physical return link freq specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.physicalSensitivity Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.physicalSensitivity Variable instead.")]
		public static String protocolSupertagPhysicalSensitivity = "modem.protocol.supertag.physical.sensitivity";
		/// <summary>
		/// The order runs "high", "mid", "low", so HIGH is 0 and LOW is 2. Comparisons such as
		/// value &gt; MID therefore mean lower sensitivity, not higher.
		/// </summary>
		private static string[] _protocolSupertagPhysicalSensitivityNames = { "high", "mid", "low" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.PhysicalSensitivityTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.PhysicalSensitivityTypes Enum instead.")]
		public enum ProtocolSupertagPhysicalSensitivityTypes
		{
			HIGH,
			MID,
			LOW,
			/// <summary>
			/// Must stay last, at value 3.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ConvertToPhysicalSensitivityTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.ConvertToPhysicalSensitivityTypes Method instead.")]
		public static ProtocolSupertagPhysicalSensitivityTypes ConvertToProtocolSupertagPhysicalSensitivityTypes(String value) { for (int i = 0; i < _protocolSupertagPhysicalSensitivityNames.Length; i++) { if (value == _protocolSupertagPhysicalSensitivityNames[i]) return ((ProtocolSupertagPhysicalSensitivityTypes)i); } return(ProtocolSupertagPhysicalSensitivityTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.PhysicalSensitivity Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolSupertag.PhysicalSensitivity Property instead.")]
		public ProtocolSupertagPhysicalSensitivityTypes ProtocolSupertagPhysicalSensitivity
		{
			get { try { String type = m_dataManager.Get(protocolSupertagPhysicalSensitivity); return (ConvertToProtocolSupertagPhysicalSensitivityTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (ProtocolSupertagPhysicalSensitivityTypes.INVALID); } }
			// The range check keeps the index within 0 to 2 of the three-entry array.
			set { if (value >= ProtocolSupertagPhysicalSensitivityTypes.HIGH && value < ProtocolSupertagPhysicalSensitivityTypes.INVALID) { m_dataManager.Set(protocolSupertagPhysicalSensitivity, _protocolSupertagPhysicalSensitivityNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid protocol supertag physical sensitivity specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.lbtListenAntenna Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.lbtListenAntenna Variable instead.")]
		public static String radioLbtListenAntenna = "modem.radio.lbt.listen_antenna";
		/// <summary>
		/// Three names, with "lbt_antenna_all" at index 2. That value is a third choice alongside
		/// the two single antennas, not a flag combining them.
		/// </summary>
		private static string[] _radioLbtListenAntennaNames = { "lbt_antenna1", "lbt_antenna2", "lbt_antenna_all" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtListenAntennaTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtListenAntennaTypes Enum instead.")]
		public enum RadioLbtListenAntennaTypes
		{
			LBT_ANTENNA1,
			LBT_ANTENNA2,
			LBT_ANTENNA_ALL,
			/// <summary>
			/// Must stay last, at value 3.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.ConvertToLbtListenAntennaTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.ConvertToLbtListenAntennaTypes Method instead.")]
		public static RadioLbtListenAntennaTypes ConvertToRadioLbtListenAntennaTypes(String value) { for (int i = 0; i < _radioLbtListenAntennaNames.Length; i++) { if (value == _radioLbtListenAntennaNames[i]) return ((RadioLbtListenAntennaTypes)i); } return(RadioLbtListenAntennaTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtListenAntenna Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtListenAntenna Property instead.")]
		public RadioLbtListenAntennaTypes RadioLbtListenAntenna
		{
			get { try { String type = m_dataManager.Get(radioLbtListenAntenna); return (ConvertToRadioLbtListenAntennaTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (RadioLbtListenAntennaTypes.INVALID); } }
			// The range check admits indexes 0 to 2 only.
			set { if (value >= RadioLbtListenAntennaTypes.LBT_ANTENNA1 && value < RadioLbtListenAntennaTypes.INVALID) { m_dataManager.Set(radioLbtListenAntenna, _radioLbtListenAntennaNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid radio lbt listen antenna specified"); throw (exce); } }
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.lbtType Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.lbtType Variable instead.")]
		public static String radioLbtType = "modem.radio.lbt.type";
		/// <summary>
		/// A single entry, so STANDARD (value 0) is the only value the setter accepts. Any other
		/// stored string reads back as INVALID.
		/// </summary>
		private static string[] _radioLbtTypeNames = { "standard" };
		/// <summary>
		/// This enum is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtTypeTypes Enum instead.
		/// </summary>
		[Obsolete("This enum is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtTypeTypes Enum instead.")]
		public enum RadioLbtTypeTypes
		{
			STANDARD,
			/// <summary>
			/// Must stay last, at value 1.
			/// </summary>
			INVALID
		}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.ConvertToLbtTypeTypes Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.ConvertToLbtTypeTypes Method instead.")]
		public static RadioLbtTypeTypes ConvertToRadioLbtTypeTypes(String value) { for (int i = 0; i < _radioLbtTypeNames.Length; i++) { if (value == _radioLbtTypeNames[i]) return ((RadioLbtTypeTypes)i); } return(RadioLbtTypeTypes.INVALID); }
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtType Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.LbtType Property instead.")]
		public RadioLbtTypeTypes RadioLbtType
		{
			get { try { String type = m_dataManager.Get(radioLbtType); return (ConvertToRadioLbtTypeTypes(type)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (RadioLbtTypeTypes.INVALID); } }
			// The range check admits only STANDARD.
			set { if (value >= RadioLbtTypeTypes.STANDARD && value < RadioLbtTypeTypes.INVALID) { m_dataManager.Set(radioLbtType, _radioLbtTypeNames[(int)value]); } else { ConnectionException exce = new ConnectionException("Invalid radio lbt type specified"); throw (exce); } }
		}
		/// <summary>
		/// The shared data manager goes to the base constructor. Every member of this class reaches
		/// the modem through m_dataManager, and this class does no other setup.
		/// </summary>
		public ModemManager(DataManager dataManager) : base(dataManager) {}
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.AntennasPerformCheck Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.AntennasPerformCheck Method instead.")]
		public String AntennasPerformCheck()
		{
			// Runs the antenna check command and returns the first value of its result as a
			// string. Null means the call threw, including when the first value is not a string
			// and the cast fails.
			try
			{
				// The command is sent with an empty collection rather than null.
				NameValueCollection args = new NameValueCollection();
				// antennasPerformCheck is declared below this method. Static field initializers
				// run before any instance exists, so the field is set by the time this runs.
				Hashtable v = m_dataManager.Exec(antennasPerformCheck, args);
				// A first value that is not a string makes this cast throw, and the catch then
				// turns that into a null return.
				return ((String)GetFirstValue(v));
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (null);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.antennasPerformCheck Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.antennasPerformCheck Variable instead.")]
		public static String antennasPerformCheck = "modem.antennas.perform_check";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.ControlInventoryPerformRounds Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.ControlInventoryPerformRounds Method instead.")]
		public bool ControlInventoryPerformRounds(String rounds, String block)
		{
			// Returns true only when Exec returns without throwing. The result table is not
			// examined, so a command that completes with an error status in its result still
			// reports true.
			try
			{
				NameValueCollection args = new NameValueCollection();
				// rounds and block are passed as given. No parsing, range check or null check
				// happens in this method.
				args["rounds"] = rounds;
				args["block"] = block;
				// The returned table is discarded, and only the absence of an exception counts as
				// success.
				m_dataManager.Exec(controlInventoryPerformRounds, args);
				return (true);
			}
			catch (Exception e)
			{
				// On failure the message is kept for the caller and false is returned. Nothing is
				// retried.
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.General.controlInventoryPerformRounds Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.General.controlInventoryPerformRounds Variable instead.")]
		public static String controlInventoryPerformRounds = "modem.control.inventory.perform_rounds";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Lock Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Lock Method instead.")]
		public bool ProtocolIsobLock(String tag_id, String address, String antenna)
		{
			// Locks through the ISO-B lock command. Success means only that Exec did not throw.
			try
			{
				NameValueCollection args = new NameValueCollection();
				// Argument names are the keys the command expects: tag_id, address and antenna.
				// Renaming a key here changes what is sent.
				args["tag_id"] = tag_id;
				args["address"] = address;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsobLock, args);
				return (true);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.llock Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.llock Variable instead.")]
		public static String protocolIsobLock = "modem.protocol.isob.lock";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.BlockErase Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.BlockErase Method instead.")]
		public bool ProtocolIsocBlockErase(String tag_id, String pwd, String mem_bank, String word_ptr, String word_count, String antenna)
		{
			// Block erase on an ISO-C tag. The attribute points to ProtocolIsob.BlockErase as the
			// replacement, while the command key is under isoc.
			try
			{
				NameValueCollection args = new NameValueCollection();
				// Six arguments: tag_id, pwd, mem_bank, word_ptr, word_count and antenna. All of
				// them are strings and none are checked here.
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["mem_bank"] = mem_bank;
				args["word_ptr"] = word_ptr;
				args["word_count"] = word_count;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsocBlockErase, args);
				return (true);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.blockErase Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.blockErase Variable instead.")]
		public static String protocolIsocBlockErase = "modem.protocol.isoc.block_erase";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConfTest Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.ConfTest Method instead.")]
		public bool ProtocolIsocConfTest(String command, String antenna)
		{
			// Sends a conformance test command with the given command string and antenna. Success
			// means only that Exec did not throw.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["command"] = command;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsocConfTest, args);
				return (true);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.confTest Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.confTest Variable instead.")]
		public static String protocolIsocConfTest = "modem.protocol.isoc.conf_test";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.ChangeEas Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.ChangeEas Method instead.")]
		public bool ProtocolIsocNxpChangeEas(String tag_id, String pwd, String command, String antenna)
		{
			// Changes the EAS state of a tag. The command argument is passed through unchecked,
			// and success means only that Exec did not throw.
			try
			{
				NameValueCollection args = new NameValueCollection();
				// The password goes into the argument collection as a plain string, like every
				// other argument.
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["command"] = command;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsocNxpChangeEas, args);
				return (true);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.changeEas Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.changeEas Variable instead.")]
		public static String protocolIsocNxpChangeEas = "modem.protocol.isoc.nxp.change_eas";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.ReadProtect Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.ReadProtect Method instead.")]
		public bool ProtocolIsocNxpReadProtect(String tag_id, String pwd, String antenna)
		{
			// Sets read protection on a tag, using the tag id and password. The result table is
			// ignored.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsocNxpReadProtect, args);
				return (true);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.readProtect Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.readProtect Variable instead.")]
		public static String protocolIsocNxpReadProtect = "modem.protocol.isoc.nxp.read_protect";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.ResetReadProtect Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.ResetReadProtect Method instead.")]
		public bool ProtocolIsocNxpResetReadProtect(String tag_id, String pwd, String antenna)
		{
			// Reverses ProtocolIsocNxpReadProtect, using the same three arguments. The result
			// table is ignored.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsocNxpResetReadProtect, args);
				return (true);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.resetReadProtect Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.resetReadProtect Variable instead.")]
		public static String protocolIsocNxpResetReadProtect = "modem.protocol.isoc.nxp.reset_read_protect";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalSet Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.PhysicalSet Method instead.")]
		public bool ProtocolIsocPhysicalSet(String tari, String data_1_length, String return_link_freq, String interrogator_mode, String pilot_tone, String tr_encoding, String rt_modulation, String modulation_depth)
		{
			// Sends all eight ISO-C physical parameters in one command. Tari, data 1 length,
			// return link frequency, interrogator mode, pilot tone, TR encoding and RT modulation
			// have only getters in this class, so this method is the only way here to change them.
			try
			{
				NameValueCollection args = new NameValueCollection();
				// Each argument is added even when its value is null. The collection then holds
				// the key with a null value, and this method does not decide how Exec treats that.
				args["tari"] = tari;
				args["data_1_length"] = data_1_length;
				args["return_link_freq"] = return_link_freq;
				args["interrogator_mode"] = interrogator_mode;
				args["pilot_tone"] = pilot_tone;
				args["tr_encoding"] = tr_encoding;
				args["rt_modulation"] = rt_modulation;
				// modulation_depth can also be set on its own through
				// ProtocolIsocPhysicalModulationDepth.
				args["modulation_depth"] = modulation_depth;
				// Success is reported when Exec returns. The read-only physical properties can be
				// read afterwards to see the values in effect.
				m_dataManager.Exec(protocolIsocPhysicalSet, args);
				return (true);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalSet Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.physicalSet Variable instead.")]
		public static String protocolIsocPhysicalSet = "modem.protocol.isoc.physical.set";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Write Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Write Method instead.")]
		public bool ProtocolIsocWrite(String tag_id, String pwd, String mem_bank, String word_ptr, String data, String antenna)
		{
			// Writes data to an ISO-C tag memory bank, starting at word_ptr. The data string is
			// sent unchanged.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["mem_bank"] = mem_bank;
				args["word_ptr"] = word_ptr;
				args["data"] = data;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsocWrite, args);
				return (true);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.write Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.write Variable instead.")]
		public static String protocolIsocWrite = "modem.protocol.isoc.write";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Read Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.Read Method instead.")]
		public String ProtocolIsocRead(String tag_id, String pwd, String mem_bank, String word_ptr, String word_count, String antenna)
		{
			// Reads word_count words from mem_bank, starting at word_ptr, and returns the first
			// value of the result as a string. Null means the call threw or the first value was
			// not a string.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["mem_bank"] = mem_bank;
				args["word_ptr"] = word_ptr;
				args["word_count"] = word_count;
				args["antenna"] = antenna;
				// Only the first value of the result is kept. Any further entries are dropped.
				Hashtable v = m_dataManager.Exec(protocolIsocRead, args);
				return ((String)GetFirstValue(v));
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (null);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.read Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsoc.read Variable instead.")]
		public static String protocolIsocRead = "modem.protocol.isoc.read";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Write Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Write Method instead.")]
		public bool ProtocolIsobWrite(String tag_id, String address, String data, String antenna)
		{
			// Writes data at an address on an ISO-B tag. Success means only that Exec did not
			// throw.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["address"] = address;
				args["data"] = data;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsobWrite, args);
				return (true);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.write Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.write Variable instead.")]
		public static String protocolIsobWrite = "modem.protocol.isob.write";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Read Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.Read Method instead.")]
		public String ProtocolIsobRead(String tag_id, String address, String antenna)
		{
			// Reads from an ISO-B tag at the given address. It returns the first result value, or
			// null on any exception.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["address"] = address;
				args["antenna"] = antenna;
				Hashtable v = m_dataManager.Exec(protocolIsobRead, args);
				return ((String)GetFirstValue(v));
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (null);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.read Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.read Variable instead.")]
		public static String protocolIsobRead = "modem.protocol.isob.read";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.QueryLock Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.QueryLock Method instead.")]
		public String ProtocolIsobQueryLock(String tag_id, String address, String antenna)
		{
			// Queries the lock state at an address and returns the first result value as a string.
			// Null stands for failure, not for an unlocked state.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["address"] = address;
				args["antenna"] = antenna;
				Hashtable v = m_dataManager.Exec(protocolIsobQueryLock, args);
				return ((String)GetFirstValue(v));
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (null);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.queryLock Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIsob.queryLock Variable instead.")]
		public static String protocolIsobQueryLock = "modem.protocol.isob.query_lock";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.Calibrate Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.Calibrate Method instead.")]
		public String ProtocolIsocNxpCalibrate(String tag_id, String pwd, String antenna)
		{
			// Runs the calibrate command for one tag and returns the first result value. Null
			// means the call threw or the value was not a string.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				Hashtable v = m_dataManager.Exec(protocolIsocNxpCalibrate, args);
				return ((String)GetFirstValue(v));
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (null);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.calibrate Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.calibrate Variable instead.")]
		public static String protocolIsocNxpCalibrate = "modem.protocol.isoc.nxp.calibrate";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.Alarm Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.Alarm Method instead.")]
		public String ProtocolIsocNxpEasAlarm(String antenna)
		{
			// Runs the EAS alarm command on one antenna and returns the first result value. Null
			// means failure, not the absence of an alarm.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["antenna"] = antenna;
				Hashtable v = m_dataManager.Exec(protocolIsocNxpEasAlarm, args);
				return ((String)GetFirstValue(v));
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (null);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.alarm Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolEasalarm.alarm Variable instead.")]
		public static String protocolIsocNxpEasAlarm = "modem.protocol.isoc.nxp.eas_alarm";
		/// <summary>
		/// This method is still functional for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.RfSurvey Method instead.
		/// </summary>
		[Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.RfSurvey Method instead.")]
		public NameValueCollection RadioRfSurvey(String rbw, String span, String coherent, String center_freq, String output_freq)
		{
			// Runs an RF survey and flattens the numbered result rows into one
			// NameValueCollection. Null means any step threw, including the casts inside the loop.
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["rbw"] = rbw;
				args["span"] = span;
				args["coherent"] = coherent;
				args["center_freq"] = center_freq;
				args["output_freq"] = output_freq;
				// The result is expected to hold one entry per row, keyed by int 1 to Count, with
				// each row a Hashtable of string pairs.
				Hashtable v = m_dataManager.Exec(radioRfSurvey, args);
				NameValueCollection returnValues = new NameValueCollection();
				// The loop goes by position, from 1 to Count. A gap in the numbering, or keys
				// stored as another type such as string "1", makes v[i + 1] null. The next line
				// then throws and the method returns null.
				for (int i = 0; i < v.Count; i++)
				{
					// A row that is not a Hashtable throws InvalidCastException here. The whole
					// survey then returns null, and the rows already collected are lost.
					Hashtable hash = (Hashtable)v[i + 1];
					foreach (object key in hash.Keys)
					{
						// Keys and values must be strings. Any other type throws and ends in a
						// null return.
						String keyStr = (String)key;
						String val = (String)hash[key];
						// Add does not replace an existing key. For example, if row 1 and row 2
						// both carry "freq" with "a" and "b", the indexer reads back "a,b" and
						// GetValues("freq") returns both. Rows are therefore merged per key rather
						// than kept apart.
						returnValues.Add(keyStr, val);
					}
				}
				// An empty result (Count 0) returns an empty collection, not null. Null is kept
				// for failure.
				return (returnValues);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (null);
			}
		}
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.Radio.rfSurvey Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Radio.rfSurvey Variable instead.")]
		public static String radioRfSurvey = "modem.radio.rf_survey";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlDebounceDwellTime Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlDebounceDwellTime Variable instead.")]
		public static String protocolIso10374ControlDebounceDwellTime = "modem.protocol.iso10374.control.debounce_dwell_time";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlDwellTime Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlDwellTime Variable instead.")]
		public static String protocolIso10374ControlDwellTime = "modem.protocol.iso10374.control.dwell_time";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlMaxReadsPerDwell Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlMaxReadsPerDwell Variable instead.")]
		public static String protocolIso10374ControlMaxReadsPerDwell = "modem.protocol.iso10374.control.max_reads_per_dwell";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlMinDwellTime Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlMinDwellTime Variable instead.")]
		public static String protocolIso10374ControlMinDwellTime = "modem.protocol.iso10374.control.min_dwell_time";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlReportAsRawHex Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlReportAsRawHex Variable instead.")]
		public static String protocolIso10374ControlReportAsRawHex = "modem.protocol.iso10374.control.report_as_raw_hex";
		/// <summary>
		/// This variable is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlTxAtten Variable instead.
		/// </summary>
		[Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.controlTxAtten Variable instead.")]
		public static String protocolIso10374ControlTxAtten = "modem.protocol.iso10374.control.tx_atten";
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlDebounceDwellTime Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlDebounceDwellTime Property instead.")]
		public String ProtocolIso10374ControlDebounceDwellTime
		{
			// The ISO 10374 settings follow the same get/set rules as the other string properties:
			// a failed read returns null and a failed write throws.
			get { try { return (m_dataManager.Get(protocolIso10374ControlDebounceDwellTime)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIso10374ControlDebounceDwellTime, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlDwellTime Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlDwellTime Property instead.")]
		public String ProtocolIso10374ControlDwellTime
		{
			get { try { return (m_dataManager.Get(protocolIso10374ControlDwellTime)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIso10374ControlDwellTime, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlMaxReadsPerDwell Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlMaxReadsPerDwell Property instead.")]
		public String ProtocolIso10374ControlMaxReadsPerDwell
		{
			get { try { return (m_dataManager.Get(protocolIso10374ControlMaxReadsPerDwell)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIso10374ControlMaxReadsPerDwell, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlMinDwellTime Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlMinDwellTime Property instead.")]
		public String ProtocolIso10374ControlMinDwellTime
		{
			get { try { return (m_dataManager.Get(protocolIso10374ControlMinDwellTime)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIso10374ControlMinDwellTime, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlReportAsRawHex Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlReportAsRawHex Property instead.")]
		public String ProtocolIso10374ControlReportAsRawHex
		{
			// The stored value is whatever string the caller sets, with no conversion to bool
			// here. A read returns the raw string.
			get { try { return (m_dataManager.Get(protocolIso10374ControlReportAsRawHex)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIso10374ControlReportAsRawHex, value); }
		}
		/// <summary>
		/// This property is still valid for this version, but may be removed in future releases.
		/// Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlTxAtten Property instead.
		/// </summary>
		[Obsolete("This property is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ProtocolIso10374.ControlTxAtten Property instead.")]
		public String ProtocolIso10374ControlTxAtten
		{
			get { try { return (m_dataManager.Get(protocolIso10374ControlTxAtten)); } catch (Exception e) { m_lastErrorMessage = e.Message; return (null); } }
			set { m_dataManager.Set(protocolIso10374ControlTxAtten, value); }
		}
	}
}
