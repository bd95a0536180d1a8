/*
 * Maps the modem.protocol.isob settings and operations onto the DataManager that the BaseManager
 * base class holds as m_dataManager. Each property reads or writes one string key through
 * m_dataManager.Get and Set. The four operation methods pack their arguments into a
 * NameValueCollection for m_dataManager.Exec. Three settings are enumerations: their properties
 * convert between an enum value and a lowercase name by using the enum ordinal as an index into a
 * private name array, so members and array entries must stay in the same order, with INVALID last
 * and unnamed. Reads and operations never throw; they store the exception message in
 * m_lastErrorMessage and return null, false or INVALID instead.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using Welrivio.Data;
using Welrivio.Driver;

namespace Welrivio.VB.Mapping.Modem
{
	public class ProtocolIsob : BaseManager
	  {
		//
		// Parameter names
		//
		public static String s_controlAutoQuiet = "modem.protocol.isob.control.auto_quiet";
		/// <summary>
		/// Each s_ string is the complete dotted key that the matching property hands to
		/// m_dataManager; no property builds a key itself, so editing a string here changes which
		/// setting that property reads and writes.
		/// </summary>
		public static String s_controlCmdRetries = "modem.protocol.isob.control.cmd_retries";
		public static String s_controlReadVariableCmd = "modem.protocol.isob.control.read_variable_cmd";
		public static String s_controlReportTagAs6bitASCII = "modem.protocol.isob.control.report_tag_as_6bitASCII";
		public static String s_controlReportTagOnSelect = "modem.protocol.isob.control.report_tag_on_select";
		public static String s_controlTxAtten = "modem.protocol.isob.control.tx_atten";
		public static String s_controlUcodeEpcModeEnable = "modem.protocol.isob.control.ucode_epc_mode.enable";
		public static String s_controlUcodeEpcModeLength = "modem.protocol.isob.control.ucode_epc_mode.length";
		/// <summary>
		/// Wire names for ControlUcodeEpcModeLengthTypes, indexed by enum ordinal: UCODE_LEN_64 is
		/// 0 and maps to "ucode_len_64", and UCODE_LEN_96 is 1 and maps to "ucode_len_96".
		/// </summary>
		private static String[] _controlUcodeEpcModeLengthNames = {"ucode_len_64","ucode_len_96"};
		public enum ControlUcodeEpcModeLengthTypes
		  {
			UCODE_LEN_64,
			UCODE_LEN_96,
			/// <summary>
			/// INVALID must stay the last member: the setter uses it as the exclusive upper bound,
			/// and the converter returns it for unmatched text, so it has no entry in the name
			/// array.
			/// </summary>
			INVALID
		  }
		public static String s_controlUserDataAddr = "modem.protocol.isob.control.user_data_addr";
		public static String s_controlUserDataLength = "modem.protocol.isob.control.user_data_length";
		/// <summary>
		/// The eight filter slots each use the same five keys (address, data, enabled, mask,
		/// opcode), and only the slot number inside the key differs.
		/// </summary>
		public static String s_filter1Address = "modem.protocol.isob.filter.1.address";
		public static String s_filter1Data = "modem.protocol.isob.filter.1.data";
		public static String s_filter1Enabled = "modem.protocol.isob.filter.1.enabled";
		public static String s_filter1Mask = "modem.protocol.isob.filter.1.mask";
		public static String s_filter1Opcode = "modem.protocol.isob.filter.1.opcode";
		/// <summary>
		/// Twelve opcode names, one for each FilterOpcodeTypes member before INVALID and in the
		/// same order; for example SELECT_EQ_FLAGS has ordinal 8 and maps to _filterOpcodeNames[8],
		/// "select_eq_flags". Adding an opcode means inserting the name and the enum member at the
		/// same position.
		/// </summary>
		private static String[] _filterOpcodeNames = {"select_eq","select_ne","select_gt","select_lt","unselect_eq","unselect_ne","unselect_gt","unselect_lt","select_eq_flags","select_ne_flags","unselect_eq_flags","unselect_ne_flags"};
		public enum FilterOpcodeTypes
		  {
			SELECT_EQ,
			SELECT_NE,
			SELECT_GT,
			SELECT_LT,
			UNSELECT_EQ,
			UNSELECT_NE,
			UNSELECT_GT,
			UNSELECT_LT,
			SELECT_EQ_FLAGS,
			SELECT_NE_FLAGS,
			UNSELECT_EQ_FLAGS,
			UNSELECT_NE_FLAGS,
			/// <summary>
			/// Ordinal 12 equals _filterOpcodeNames.Length, so every index below it is valid for
			/// the array and INVALID itself never indexes it.
			/// </summary>
			INVALID
		  }
		public static String s_filter2Address = "modem.protocol.isob.filter.2.address";
		public static String s_filter2Data = "modem.protocol.isob.filter.2.data";
		public static String s_filter2Enabled = "modem.protocol.isob.filter.2.enabled";
		public static String s_filter2Mask = "modem.protocol.isob.filter.2.mask";
		public static String s_filter2Opcode = "modem.protocol.isob.filter.2.opcode";
		public static String s_filter3Address = "modem.protocol.isob.filter.3.address";
		public static String s_filter3Data = "modem.protocol.isob.filter.3.data";
		public static String s_filter3Enabled = "modem.protocol.isob.filter.3.enabled";
		public static String s_filter3Mask = "modem.protocol.isob.filter.3.mask";
		public static String s_filter3Opcode = "modem.protocol.isob.filter.3.opcode";
		public static String s_filter4Address = "modem.protocol.isob.filter.4.address";
		public static String s_filter4Data = "modem.protocol.isob.filter.4.data";
		public static String s_filter4Enabled = "modem.protocol.isob.filter.4.enabled";
		public static String s_filter4Mask = "modem.protocol.isob.filter.4.mask";
		public static String s_filter4Opcode = "modem.protocol.isob.filter.4.opcode";
		public static String s_filter5Address = "modem.protocol.isob.filter.5.address";
		public static String s_filter5Data = "modem.protocol.isob.filter.5.data";
		public static String s_filter5Enabled = "modem.protocol.isob.filter.5.enabled";
		public static String s_filter5Mask = "modem.protocol.isob.filter.5.mask";
		public static String s_filter5Opcode = "modem.protocol.isob.filter.5.opcode";
		public static String s_filter6Address = "modem.protocol.isob.filter.6.address";
		public static String s_filter6Data = "modem.protocol.isob.filter.6.data";
		public static String s_filter6Enabled = "modem.protocol.isob.filter.6.enabled";
		public static String s_filter6Mask = "modem.protocol.isob.filter.6.mask";
		public static String s_filter6Opcode = "modem.protocol.isob.filter.6.opcode";
		public static String s_filter7Address = "modem.protocol.isob.filter.7.address";
		public static String s_filter7Data = "modem.protocol.isob.filter.7.data";
		public static String s_filter7Enabled = "modem.protocol.isob.filter.7.enabled";
		public static String s_filter7Mask = "modem.protocol.isob.filter.7.mask";
		public static String s_filter7Opcode = "modem.protocol.isob.filter.7.opcode";
		public static String s_filter8Address = "modem.protocol.isob.filter.8.address";
		public static String s_filter8Data = "modem.protocol.isob.filter.8.data";
		public static String s_filter8Enabled = "modem.protocol.isob.filter.8.enabled";
		public static String s_filter8Mask = "modem.protocol.isob.filter.8.mask";
		public static String s_filter8Opcode = "modem.protocol.isob.filter.8.opcode";
		/// <summary>
		/// This key belongs to no numbered slot, unlike the per-slot enabled keys above.
		/// </summary>
		public static String s_filteringEnabled = "modem.protocol.isob.filtering.enabled";
		public static String s_physicalModulationDepth = "modem.protocol.isob.physical.modulation_depth";
		public static String s_physicalReturnLinkFreq = "modem.protocol.isob.physical.return_link_freq";
		/// <summary>
		/// The array holds a single name, so LF160 (ordinal 0) is the only value the setter
		/// accepts.
		/// </summary>
		private static String[] _physicalReturnLinkFreqNames = {"lf160"};
		public enum PhysicalReturnLinkFreqTypes
		  {
			LF160,
			INVALID
		  }
		//
		// Method names
		//
		public static String s_lock = "modem.protocol.isob.lock";
		public static String s_write = "modem.protocol.isob.write";
		public static String s_read = "modem.protocol.isob.read";
		public static String s_queryLock = "modem.protocol.isob.query_lock";

		//
		// Protocol Isob specific properties
		//
		public string ControlAutoQuiet
		  {
			// The stored string is returned unchanged. If Get throws, its message goes into
			// m_lastErrorMessage and null is returned, so null is one possible sign of a failed
			// read.
			get
			  {
				try
				  { return m_dataManager.Get(s_controlAutoQuiet);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			// There is no validation and no catch here: the value reaches Set as given, and any
			// exception from Set reaches the caller, unlike the getter.
			set
			  {m_dataManager.Set(s_controlAutoQuiet,value);}
		  }

		/// <summary>
		/// Same read and write pattern as ControlAutoQuiet, for the command retries key; the value
		/// stays a string, and any number inside it is never parsed here.
		/// </summary>
		public string ControlCmdRetries
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_controlCmdRetries);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_controlCmdRetries,value);}
		  }

		/// <summary>
		/// Same string pattern, for the read variable command key.
		/// </summary>
		public string ControlReadVariableCmd
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_controlReadVariableCmd);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_controlReadVariableCmd,value);}
		  }

		/// <summary>
		/// Same string pattern; the value is stored as text and not checked or converted here.
		/// </summary>
		public string ControlReportTagAs6bitASCII
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_controlReportTagAs6bitASCII);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_controlReportTagAs6bitASCII,value);}
		  }

		/// <summary>
		/// Same string pattern, for the report tag on select key.
		/// </summary>
		public string ControlReportTagOnSelect
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_controlReportTagOnSelect);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_controlReportTagOnSelect,value);}
		  }

		/// <summary>
		/// Same string pattern, for the tx attenuation key; the text is not range-checked here.
		/// </summary>
		public string ControlTxAtten
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_controlTxAtten);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_controlTxAtten,value);}
		  }

		/// <summary>
		/// Same string pattern, for the ucode epc mode enable flag, kept as text.
		/// </summary>
		public string ControlUcodeEpcModeEnable
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_controlUcodeEpcModeEnable);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_controlUcodeEpcModeEnable,value);}
		  }

		/// <summary>
		/// Typed view of a string setting: the getter turns stored text into an enum member, and
		/// the setter turns a member back into its wire name.
		/// </summary>
		public ControlUcodeEpcModeLengthTypes ControlUcodeEpcModeLength
		  {
			get
			  {
				try
				  {
					// Get yields text; the conversion below, not Get, decides whether that text is
					// a known length.
					string value = m_dataManager.Get(s_controlUcodeEpcModeLength);
					// Unknown text becomes INVALID without throwing, so m_lastErrorMessage is left
					// unchanged in that case; only a failing Get sets it.
					return (ConvertToControlUcodeEpcModeLengthTypes(value));
				  }
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					// A failed read and unrecognised text both end as INVALID, so a caller cannot
					// tell them apart from the return value alone.
					return (ControlUcodeEpcModeLengthTypes.INVALID);
				  }
			  }
			set
			  {
				// Rejects negative casts and anything at or past INVALID:
				// (ControlUcodeEpcModeLengthTypes)1 passes and stores "ucode_len_96", while
				// (ControlUcodeEpcModeLengthTypes)2, which is INVALID, throws ConnectionException
				// before Set is reached.
				if (value >= ControlUcodeEpcModeLengthTypes.UCODE_LEN_64 && value < ControlUcodeEpcModeLengthTypes.INVALID)
				  {
					Int32 index = (Int32) value;
					// The bound check above guarantees the index is within the array. Any
					// exception from Set is not caught here.
					m_dataManager.Set(s_controlUcodeEpcModeLength,_controlUcodeEpcModeLengthNames[index]);
				  }
				else
				  {throw new ConnectionException("Invalid protocol isob control ucode epc mode length specified");}
			  }
		  }
		/// <summary>
		/// Linear scan using ordinal, case-sensitive string equality: "ucode_len_64" gives
		/// UCODE_LEN_64, while "UCODE_LEN_64", " ucode_len_64" or null all give INVALID. Casting
		/// the loop index to the enum relies on array order matching enum order.
		/// </summary>
		public static ControlUcodeEpcModeLengthTypes ConvertToControlUcodeEpcModeLengthTypes(string value)
		  {
			for(Int32 index = 0; index < _controlUcodeEpcModeLengthNames.Length; index++)
			  {
				if (value == _controlUcodeEpcModeLengthNames[index])
				  {return ((ControlUcodeEpcModeLengthTypes) index);}
			  }
			return (ControlUcodeEpcModeLengthTypes.INVALID);
		  }


		/// <summary>
		/// Same string pattern as the other plain settings, for the user data address key.
		/// </summary>
		public string ControlUserDataAddr
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_controlUserDataAddr);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_controlUserDataAddr,value);}
		  }

		/// <summary>
		/// Same string pattern, for the user data length key; the length is not parsed.
		/// </summary>
		public string ControlUserDataLength
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_controlUserDataLength);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_controlUserDataLength,value);}
		  }

		/// <summary>
		/// Filter slot 1 address, stored and returned as text.
		/// </summary>
		public string Filter1Address
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter1Address);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter1Address,value);}
		  }

		/// <summary>
		/// Filter slot 1 data, stored as text; it is not compared against the mask here.
		/// </summary>
		public string Filter1Data
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter1Data);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter1Data,value);}
		  }

		/// <summary>
		/// Filter slot 1 enabled flag, kept as a string rather than a bool.
		/// </summary>
		public string Filter1Enabled
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter1Enabled);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter1Enabled,value);}
		  }

		/// <summary>
		/// Filter slot 1 mask, passed through as text.
		/// </summary>
		public string Filter1Mask
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter1Mask);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter1Mask,value);}
		  }

		/// <summary>
		/// Filter slot 1 opcode, converted through _filterOpcodeNames in the same way as the ucode
		/// length property.
		/// </summary>
		public FilterOpcodeTypes Filter1Opcode
		  {
			get
			  {
				try
				  {
					string value = m_dataManager.Get(s_filter1Opcode);
					// For example, stored "unselect_gt" becomes UNSELECT_GT (ordinal 6), and any
					// unknown text becomes INVALID.
					return (ConvertToFilterOpcodeTypes(value));
				  }
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (FilterOpcodeTypes.INVALID);
				  }
			  }
			set
			  {
				// Accepts ordinals 0 to 11 only; INVALID (12) or an out-of-range cast throws
				// ConnectionException naming this slot.
				if (value >= FilterOpcodeTypes.SELECT_EQ && value < FilterOpcodeTypes.INVALID)
				  {
					Int32 index = (Int32) value;
					m_dataManager.Set(s_filter1Opcode,_filterOpcodeNames[index]);
				  }
				else
				  {throw new ConnectionException("Invalid protocol isob filter 1 opcode specified");}
			  }
		  }
		/// <summary>
		/// Shared by all eight opcode getters. The comparison is exact and case-sensitive, and null
		/// or unmatched text returns INVALID rather than throwing.
		/// </summary>
		public static FilterOpcodeTypes ConvertToFilterOpcodeTypes(string value)
		  {
			for(Int32 index = 0; index < _filterOpcodeNames.Length; index++)
			  {
				if (value == _filterOpcodeNames[index])
				  {return ((FilterOpcodeTypes) index);}
			  }
			return (FilterOpcodeTypes.INVALID);
		  }


		/// <summary>
		/// Slot 2 repeats the slot 1 members, using the filter.2 keys.
		/// </summary>
		public string Filter2Address
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter2Address);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter2Address,value);}
		  }

		public string Filter2Data
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter2Data);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter2Data,value);}
		  }

		public string Filter2Enabled
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter2Enabled);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter2Enabled,value);}
		  }

		public string Filter2Mask
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter2Mask);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter2Mask,value);}
		  }

		/// <summary>
		/// Same conversion and bounds as Filter1Opcode; only the key and the slot number in the
		/// error message differ.
		/// </summary>
		public FilterOpcodeTypes Filter2Opcode
		  {
			get
			  {
				try
				  {
					string value = m_dataManager.Get(s_filter2Opcode);
					return (ConvertToFilterOpcodeTypes(value));
				  }
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (FilterOpcodeTypes.INVALID);
				  }
			  }
			set
			  {
				if (value >= FilterOpcodeTypes.SELECT_EQ && value < FilterOpcodeTypes.INVALID)
				  {
					Int32 index = (Int32) value;
					m_dataManager.Set(s_filter2Opcode,_filterOpcodeNames[index]);
				  }
				else
				  {throw new ConnectionException("Invalid protocol isob filter 2 opcode specified");}
			  }
		  }

		/// <summary>
		/// Slot 3 repeats the slot 1 members, using the filter.3 keys.
		/// </summary>
		public string Filter3Address
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter3Address);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter3Address,value);}
		  }

		public string Filter3Data
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter3Data);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter3Data,value);}
		  }

		public string Filter3Enabled
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter3Enabled);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter3Enabled,value);}
		  }

		public string Filter3Mask
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter3Mask);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter3Mask,value);}
		  }

		/// <summary>
		/// Same conversion and bounds as Filter1Opcode, for slot 3.
		/// </summary>
		public FilterOpcodeTypes Filter3Opcode
		  {
			get
			  {
				try
				  {
					string value = m_dataManager.Get(s_filter3Opcode);
					return (ConvertToFilterOpcodeTypes(value));
				  }
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (FilterOpcodeTypes.INVALID);
				  }
			  }
			set
			  {
				if (value >= FilterOpcodeTypes.SELECT_EQ && value < FilterOpcodeTypes.INVALID)
				  {
					Int32 index = (Int32) value;
					m_dataManager.Set(s_filter3Opcode,_filterOpcodeNames[index]);
				  }
				else
				  {throw new ConnectionException("Invalid protocol isob filter 3 opcode specified");}
			  }
		  }

		/// <summary>
		/// Slot 4 repeats the slot 1 members, using the filter.4 keys.
		/// </summary>
		public string Filter4Address
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter4Address);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter4Address,value);}
		  }

		public string Filter4Data
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter4Data);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter4Data,value);}
		  }

		public string Filter4Enabled
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter4Enabled);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter4Enabled,value);}
		  }

		public string Filter4Mask
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter4Mask);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter4Mask,value);}
		  }

		/// <summary>
		/// Same conversion and bounds as Filter1Opcode, for slot 4.
		/// </summary>
		public FilterOpcodeTypes Filter4Opcode
		  {
			get
			  {
				try
				  {
					string value = m_dataManager.Get(s_filter4Opcode);
					return (ConvertToFilterOpcodeTypes(value));
				  }
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (FilterOpcodeTypes.INVALID);
				  }
			  }
			set
			  {
				if (value >= FilterOpcodeTypes.SELECT_EQ && value < FilterOpcodeTypes.INVALID)
				  {
					Int32 index = (Int32) value;
					m_dataManager.Set(s_filter4Opcode,_filterOpcodeNames[index]);
				  }
				else
				  {throw new ConnectionException("Invalid protocol isob filter 4 opcode specified");}
			  }
		  }

		/// <summary>
		/// Slot 5 repeats the slot 1 members, using the filter.5 keys.
		/// </summary>
		public string Filter5Address
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter5Address);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter5Address,value);}
		  }

		public string Filter5Data
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter5Data);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter5Data,value);}
		  }

		public string Filter5Enabled
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter5Enabled);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter5Enabled,value);}
		  }

		public string Filter5Mask
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter5Mask);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter5Mask,value);}
		  }

		/// <summary>
		/// Same conversion and bounds as Filter1Opcode, for slot 5.
		/// </summary>
		public FilterOpcodeTypes Filter5Opcode
		  {
			get
			  {
				try
				  {
					string value = m_dataManager.Get(s_filter5Opcode);
					return (ConvertToFilterOpcodeTypes(value));
				  }
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (FilterOpcodeTypes.INVALID);
				  }
			  }
			set
			  {
				if (value >= FilterOpcodeTypes.SELECT_EQ && value < FilterOpcodeTypes.INVALID)
				  {
					Int32 index = (Int32) value;
					m_dataManager.Set(s_filter5Opcode,_filterOpcodeNames[index]);
				  }
				else
				  {throw new ConnectionException("Invalid protocol isob filter 5 opcode specified");}
			  }
		  }

		/// <summary>
		/// Slot 6 repeats the slot 1 members, using the filter.6 keys.
		/// </summary>
		public string Filter6Address
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter6Address);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter6Address,value);}
		  }

		public string Filter6Data
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter6Data);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter6Data,value);}
		  }

		public string Filter6Enabled
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter6Enabled);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter6Enabled,value);}
		  }

		public string Filter6Mask
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter6Mask);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter6Mask,value);}
		  }

		/// <summary>
		/// Same conversion and bounds as Filter1Opcode, for slot 6.
		/// </summary>
		public FilterOpcodeTypes Filter6Opcode
		  {
			get
			  {
				try
				  {
					string value = m_dataManager.Get(s_filter6Opcode);
					return (ConvertToFilterOpcodeTypes(value));
				  }
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (FilterOpcodeTypes.INVALID);
				  }
			  }
			set
			  {
				if (value >= FilterOpcodeTypes.SELECT_EQ && value < FilterOpcodeTypes.INVALID)
				  {
					Int32 index = (Int32) value;
					m_dataManager.Set(s_filter6Opcode,_filterOpcodeNames[index]);
				  }
				else
				  {throw new ConnectionException("Invalid protocol isob filter 6 opcode specified");}
			  }
		  }

		/// <summary>
		/// Slot 7 repeats the slot 1 members, using the filter.7 keys.
		/// </summary>
		public string Filter7Address
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter7Address);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter7Address,value);}
		  }

		public string Filter7Data
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter7Data);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter7Data,value);}
		  }

		public string Filter7Enabled
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter7Enabled);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter7Enabled,value);}
		  }

		public string Filter7Mask
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter7Mask);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter7Mask,value);}
		  }

		/// <summary>
		/// Same conversion and bounds as Filter1Opcode, for slot 7.
		/// </summary>
		public FilterOpcodeTypes Filter7Opcode
		  {
			get
			  {
				try
				  {
					string value = m_dataManager.Get(s_filter7Opcode);
					return (ConvertToFilterOpcodeTypes(value));
				  }
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (FilterOpcodeTypes.INVALID);
				  }
			  }
			set
			  {
				if (value >= FilterOpcodeTypes.SELECT_EQ && value < FilterOpcodeTypes.INVALID)
				  {
					Int32 index = (Int32) value;
					m_dataManager.Set(s_filter7Opcode,_filterOpcodeNames[index]);
				  }
				else
				  {throw new ConnectionException("Invalid protocol isob filter 7 opcode specified");}
			  }
		  }

		/// <summary>
		/// Slot 8 repeats the slot 1 members, using the filter.8 keys.
		/// </summary>
		public string Filter8Address
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter8Address);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter8Address,value);}
		  }

		public string Filter8Data
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter8Data);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter8Data,value);}
		  }

		public string Filter8Enabled
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter8Enabled);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter8Enabled,value);}
		  }

		public string Filter8Mask
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filter8Mask);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filter8Mask,value);}
		  }

		/// <summary>
		/// Same conversion and bounds as Filter1Opcode, for slot 8, the last slot with keys
		/// defined.
		/// </summary>
		public FilterOpcodeTypes Filter8Opcode
		  {
			get
			  {
				try
				  {
					string value = m_dataManager.Get(s_filter8Opcode);
					return (ConvertToFilterOpcodeTypes(value));
				  }
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (FilterOpcodeTypes.INVALID);
				  }
			  }
			set
			  {
				if (value >= FilterOpcodeTypes.SELECT_EQ && value < FilterOpcodeTypes.INVALID)
				  {
					Int32 index = (Int32) value;
					m_dataManager.Set(s_filter8Opcode,_filterOpcodeNames[index]);
				  }
				else
				  {throw new ConnectionException("Invalid protocol isob filter 8 opcode specified");}
			  }
		  }

		/// <summary>
		/// Plain string setting that applies to no single slot.
		/// </summary>
		public string FilteringEnabled
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_filteringEnabled);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_filteringEnabled,value);}
		  }

		/// <summary>
		/// Modulation depth kept as text; it is not range-checked here.
		/// </summary>
		public string PhysicalModulationDepth
		  {
			get
			  {
				try
				  { return m_dataManager.Get(s_physicalModulationDepth);}
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (null);
				  }
			  }
			set
			  {m_dataManager.Set(s_physicalModulationDepth,value);}
		  }

		/// <summary>
		/// Enum-backed like the other two typed settings, but with one valid member.
		/// </summary>
		public PhysicalReturnLinkFreqTypes PhysicalReturnLinkFreq
		  {
			get
			  {
				try
				  {
					string value = m_dataManager.Get(s_physicalReturnLinkFreq);
					// Any stored text other than exactly "lf160" comes back as INVALID.
					return (ConvertToPhysicalReturnLinkFreqTypes(value));
				  }
				catch(Exception exception)
				  {
					m_lastErrorMessage = exception.Message;
					return (PhysicalReturnLinkFreqTypes.INVALID);
				  }
			  }
			set
			  {
				// Only LF160 (0) passes, so every other value, including INVALID, throws
				// ConnectionException.
				if (value >= PhysicalReturnLinkFreqTypes.LF160 && value < PhysicalReturnLinkFreqTypes.INVALID)
				  {
					Int32 index = (Int32) value;
					m_dataManager.Set(s_physicalReturnLinkFreq,_physicalReturnLinkFreqNames[index]);
				  }
				else
				  {throw new ConnectionException("Invalid protocol isob physical return link freq specified");}
			  }
		  }
		/// <summary>
		/// Same exact-match scan as the other converters, over a one-entry array.
		/// </summary>
		public static PhysicalReturnLinkFreqTypes ConvertToPhysicalReturnLinkFreqTypes(string value)
		  {
			for(Int32 index = 0; index < _physicalReturnLinkFreqNames.Length; index++)
			  {
				if (value == _physicalReturnLinkFreqNames[index])
				  {return ((PhysicalReturnLinkFreqTypes) index);}
			  }
			return (PhysicalReturnLinkFreqTypes.INVALID);
		  }
		//
		// Isob specific methods
		//
		public ProtocolIsob(DataManager dataManager):base(dataManager)
		  {
		  }

		/// <summary>
		/// Runs the lock operation with three named arguments. True only means Exec returned
		/// without throwing, because its result is ignored.
		/// </summary>
		public bool Lock(string tag_id,string address,string antenna)
		  {
			try
			  {
				// A fresh collection is built for each call. The keys tag_id, address and antenna
				// are the argument names the operation receives, and a null argument is stored as
				// a null value rather than left out.
				NameValueCollection nvCollection = new NameValueCollection();
				nvCollection["tag_id"] = tag_id;
				nvCollection["address"] = address;
				nvCollection["antenna"] = antenna;
				m_dataManager.Exec(s_lock,nvCollection);
			    return (true);
			  }
			catch(Exception exception)
			  {
				// Any failure, including one raised inside Exec, is reported only through
				// m_lastErrorMessage and a false return.
				m_lastErrorMessage = exception.Message;
				return (false);
			  }
		  }

		/// <summary>
		/// Same shape as Lock with an extra data argument. The data string is passed through
		/// without checks, and success again means only that Exec did not throw.
		/// </summary>
		public bool Write(string tag_id,string address,string data,string antenna)
		  {
			try
			  {
				NameValueCollection nvCollection = new NameValueCollection();
				nvCollection["tag_id"] = tag_id;
				nvCollection["address"] = address;
				nvCollection["data"] = data;
				nvCollection["antenna"] = antenna;
				m_dataManager.Exec(s_write,nvCollection);
			    return (true);
			  }
			catch(Exception exception)
			  {
				m_lastErrorMessage = exception.Message;
				return (false);
			  }
		  }

		/// <summary>
		/// Unlike Lock and Write, this keeps Exec's result table and reduces it to one string.
		/// </summary>
		public string Read(string tag_id,string address,string block_count,string antenna)
		  {
			try
			  {
				NameValueCollection nvCollection = new NameValueCollection();
				nvCollection["tag_id"] = tag_id;
				nvCollection["address"] = address;
				// block_count travels as a string like the other arguments; nothing here parses or
				// bounds it.
				nvCollection["block_count"] = block_count;
				nvCollection["antenna"] = antenna;
				Hashtable hashtable = m_dataManager.Exec(s_read,nvCollection);
			    // The value taken from the table by GetFirstValue is cast to string. A non-string
			    // value makes the cast throw inside the try, so the method returns null in that
			    // case too.
			    return ((string) GetFirstValue(hashtable));
			  }
			catch(Exception exception)
			  {
				m_lastErrorMessage = exception.Message;
				// A null result therefore covers both a failed Exec and an unusable result value,
				// with m_lastErrorMessage set in either case.
				return (null);
			  }
		  }

		/// <summary>
		/// Same argument set as Lock, but it returns a string from Exec's table in the same way as
		/// Read, or null on any exception.
		/// </summary>
		public string QueryLock(string tag_id,string address,string antenna)
		  {
			try
			  {
				NameValueCollection nvCollection = new NameValueCollection();
				nvCollection["tag_id"] = tag_id;
				nvCollection["address"] = address;
				nvCollection["antenna"] = antenna;
				Hashtable hashtable = m_dataManager.Exec(s_queryLock,nvCollection);
			    return ((string) GetFirstValue(hashtable));
			  }
			catch(Exception exception)
			  {
				m_lastErrorMessage = exception.Message;
				return (null);
			  }
		  }
	  } // public class ProtocolIsob : BaseManager
} // namespace Welrivio.VB.Mapping.Modem
