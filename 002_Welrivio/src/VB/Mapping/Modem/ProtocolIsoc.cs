/*
 * Maps one group of device settings and commands onto typed C# members, using a DataManager that
 * the base class holds. Each property reads or writes one dotted key through m_dataManager.Get and
 * Set. The enum-typed properties turn stored lowercase names into enum values, and back again,
 * through private name arrays whose index equals the enum number. Getters catch every exception,
 * copy its message into the inherited m_lastErrorMessage and return INVALID or null; setters let
 * store exceptions pass through and throw ConnectionException for out-of-range enums. Command
 * methods pack their string arguments into a NameValueCollection for m_dataManager.Exec;
 * BlockPermalock also keeps its result for the LockStatus property.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Welrivio.Common;
using Welrivio.Data;
using Welrivio.Driver;

namespace Welrivio.VB.Mapping.Modem
{
	/// <summary>
	/// Holds no settings of its own: every read goes to the store at call time, so two instances
	/// over the same DataManager see each other's writes at once. After a getter returns null or
	/// INVALID, or a command returns false or null, the reason is in m_lastErrorMessage. Nothing in
	/// this class resets that member on success, so callers should check it only after a failed
	/// result.
	/// </summary>
	public class ProtocolIsoc : BaseManager
	{
		/// <summary>
		/// Passes the DataManager to BaseManager and does nothing else, so m_dataManager and
		/// m_lastErrorMessage are ready as soon as the base constructor returns.
		/// </summary>
		public ProtocolIsoc(DataManager dataManager) : base(dataManager)
		{
		}

		/// <summary>
		/// Every key below is a public static, non-readonly field, so all instances share one
		/// value. Each property reads its field at call time, so assigning a new string to a field
		/// changes the key that every instance uses.
		/// </summary>
		public static string s_controlAutoMacEnable = "modem.protocol.isoc.control.auto_mac.enable";
		public static string s_controlAutoMacThreshold = "modem.protocol.isoc.control.auto_mac.threshold";
		public static string s_controlCmdRetries = "modem.protocol.isoc.control.cmd_retries";
		public static string s_controlCrcRetries = "modem.protocol.isoc.control.crc_retries";
		public static string s_controlDisplayTagCrc = "modem.protocol.isoc.control.display_tag_crc";
		public static string s_controlEnablePerAntenna = "modem.protocol.isoc.control.enable_per_antenna";
		public static string s_controlEnableUmiMethod2 = "modem.protocol.isoc.control.enable_umi_method_2";
		public static string s_controlIncludeAlllockBits = "modem.protocol.isoc.control.include_alllock_bits";
		public static string s_controlIncludePermalockBit = "modem.protocol.isoc.control.include_permalock_bit";
		public static string s_controlInventoryBothTargets = "modem.protocol.isoc.control.inventory_both_targets";
		public static string s_controlMaxIncrSlotsQ = "modem.protocol.isoc.control.max_incr_slots_q";
		public static string s_controlNumberSlotsQ = "modem.protocol.isoc.control.number_slots_q";
		public static string s_controlQuerySel = "modem.protocol.isoc.control.query_sel";
		public static string s_controlQuerySession = "modem.protocol.isoc.control.query_session";
		public static string s_controlSelectCmdPeriod = "modem.protocol.isoc.control.select_cmd_period";
		public static string s_controlTxAtten = "modem.protocol.isoc.control.tx_atten";
		public static string s_controlUseBlockWrite = "modem.protocol.isoc.control.use_block_write";
		public static string s_controlUserDataLength = "modem.protocol.isoc.control.user_data_length";
		public static string s_controlUserDataOffset = "modem.protocol.isoc.control.user_data_offset";
		public static string s_controlVerifyWrite = "modem.protocol.isoc.control.verify_write";
		/// <summary>
		/// Eight filters, numbered 1 to 8, each have the same four keys: enabled, length, mask and
		/// offset. Their action and mem_bank keys are declared further down, next to the enums that
		/// give them typed values.
		/// </summary>
		public static string s_filter1Enabled = "modem.protocol.isoc.filter.1.enabled";
		public static string s_filter1Length = "modem.protocol.isoc.filter.1.length";
		public static string s_filter1Mask = "modem.protocol.isoc.filter.1.mask";
		public static string s_filter1Offset = "modem.protocol.isoc.filter.1.offset";
		public static string s_filter2Enabled = "modem.protocol.isoc.filter.2.enabled";
		public static string s_filter2Length = "modem.protocol.isoc.filter.2.length";
		public static string s_filter2Mask = "modem.protocol.isoc.filter.2.mask";
		public static string s_filter2Offset = "modem.protocol.isoc.filter.2.offset";
		public static string s_filter3Enabled = "modem.protocol.isoc.filter.3.enabled";
		public static string s_filter3Length = "modem.protocol.isoc.filter.3.length";
		public static string s_filter3Mask = "modem.protocol.isoc.filter.3.mask";
		public static string s_filter3Offset = "modem.protocol.isoc.filter.3.offset";
		public static string s_filter4Enabled = "modem.protocol.isoc.filter.4.enabled";
		public static string s_filter4Length = "modem.protocol.isoc.filter.4.length";
		public static string s_filter4Mask = "modem.protocol.isoc.filter.4.mask";
		public static string s_filter4Offset = "modem.protocol.isoc.filter.4.offset";
		public static string s_filter5Enabled = "modem.protocol.isoc.filter.5.enabled";
		public static string s_filter5Length = "modem.protocol.isoc.filter.5.length";
		public static string s_filter5Mask = "modem.protocol.isoc.filter.5.mask";
		public static string s_filter5Offset = "modem.protocol.isoc.filter.5.offset";
		public static string s_filter6Enabled = "modem.protocol.isoc.filter.6.enabled";
		public static string s_filter6Length = "modem.protocol.isoc.filter.6.length";
		public static string s_filter6Mask = "modem.protocol.isoc.filter.6.mask";
		public static string s_filter6Offset = "modem.protocol.isoc.filter.6.offset";
		public static string s_filter7Enabled = "modem.protocol.isoc.filter.7.enabled";
		public static string s_filter7Length = "modem.protocol.isoc.filter.7.length";
		public static string s_filter7Mask = "modem.protocol.isoc.filter.7.mask";
		public static string s_filter7Offset = "modem.protocol.isoc.filter.7.offset";
		public static string s_filter8Enabled = "modem.protocol.isoc.filter.8.enabled";
		public static string s_filter8Length = "modem.protocol.isoc.filter.8.length";
		public static string s_filter8Mask = "modem.protocol.isoc.filter.8.mask";
		public static string s_filter8Offset = "modem.protocol.isoc.filter.8.offset";
		/// <summary>
		/// These filtering keys apply to the filter group as a whole rather than to one numbered
		/// filter. Like the control keys, they are exposed as plain strings with no parsing or
		/// range check.
		/// </summary>
		public static string s_filteringEnabled = "modem.protocol.isoc.filtering.enabled";
		public static string s_filteringTruncatedEpcResponse = "modem.protocol.isoc.filtering.truncated_epc_response";
		public static string s_filteringTruncatedTagEpcLength = "modem.protocol.isoc.filtering.truncated_tag_epc_length";
		public static string s_filteringUseSession = "modem.protocol.isoc.filtering.use_session";
		/// <summary>
		/// The property for this key is named PhysicalDataLength, but the key itself ends in
		/// data_1_length. Of the physical keys, only modulation_depth has a setter in this class;
		/// the others can be read here and are sent as arguments by PhysicalSet.
		/// </summary>
		public static string s_physicalDataLength = "modem.protocol.isoc.physical.data_1_length";
		public static string s_physicalInterrogatorMode = "modem.protocol.isoc.physical.interrogator_mode";
		public static string s_physicalModulationDepth = "modem.protocol.isoc.physical.modulation_depth";
		public static string s_physicalPilotTone = "modem.protocol.isoc.physical.pilot_tone";
		public static string s_physicalReturnLinkFreq = "modem.protocol.isoc.physical.return_link_freq";
		public static string s_physicalRtModulation = "modem.protocol.isoc.physical.rt_modulation";
		public static string s_physicalSettings = "modem.protocol.isoc.physical.settings";
		public static string s_physicalTari = "modem.protocol.isoc.physical.tari";
		public static string s_physicalTrEncoding = "modem.protocol.isoc.physical.tr_encoding";

		/**
		 * values for sting enumerations
		 */
		public enum ControlQueryTargetTypes
		{
			/// <summary>
			/// Each value must equal the index of its name in _controlQueryTargetNames. INVALID (2)
			/// equals that array's length, so it serves both as the failed-lookup result and as the
			/// exclusive upper bound in the setter's range check.
			/// </summary>
			TGT_A = 0,
			TGT_B = 1,
			INVALID = 2
		}
		/// <summary>
		/// The value stored under this key is one of the names in the array below, never the enum
		/// number.
		/// </summary>
		public static string s_controlQueryTarget = "modem.protocol.isoc.control.query_target";
		/// <summary>
		/// The order is fixed by the enum: "tgt_a" at index 0 maps to TGT_A and "tgt_b" at index 1
		/// maps to TGT_B. Reordering this array without changing the enum would silently swap what
		/// is read and written.
		/// </summary>
		private static string[] _controlQueryTargetNames = { "tgt_a", "tgt_b" };

		/// <summary>
		/// Same index rule as above: SESSION_0 to SESSION_3 are indexes 0 to 3 of
		/// _controlSessionIdNames, and INVALID (4) equals the array length.
		/// </summary>
		public enum ControlSessionIdTypes
		{
			SESSION_0 = 0,
			SESSION_1 = 1,
			SESSION_2 = 2,
			SESSION_3 = 3,
			INVALID = 4
		}
		public static string s_controlSessionId = "modem.protocol.isoc.control.session_id";
		/// <summary>
		/// Three keys share this one array: the global session id and the two per-antenna session
		/// ids. All three properties therefore accept and store exactly the same four names.
		/// </summary>
		private static string[] _controlSessionIdNames = { "session_0", "session_1", "session_2", "session_3" };
		/// <summary>
		/// The antenna keys take the same session names as s_controlSessionId, but each is read and
		/// written on its own key, so the three values can differ.
		/// </summary>
		public static string s_controlAntenna1SessionId = "modem.protocol.isoc.control.antenna.1.session_id";
		public static string s_controlAntenna2SessionId = "modem.protocol.isoc.control.antenna.2.session_id";

		/// <summary>
		/// The eight action values map to indexes 0 to 7 of _filterActionNames, and INVALID (8) is
		/// the sentinel and upper bound. Every FilterNAction property uses this same enum and
		/// array.
		/// </summary>
		public enum FilterActionTypes
		{
			ASSERT_DEASSERT = 0,
			ASSERT_NOTHING = 1,
			NOTHING_DEASSERT = 2,
			NEGATE_NOTHING = 3,
			DEASSERT_ASSERT = 4,
			DEASSERT_NOTHING = 5,
			NOTHING_ASSERT = 6,
			NOTHING_NEGATE = 7,
			INVALID = 8
		}
		/// <summary>
		/// The filter 1 action key is declared before the shared names array; the keys for filters
		/// 2 to 8 follow it. Their order in the source does not matter to the code.
		/// </summary>
		public static string s_filter1Action = "modem.protocol.isoc.filter.1.action";
		/// <summary>
		/// Holds eight names in enum order; for example "deassert_assert" at index 4 is
		/// DEASSERT_ASSERT. Any reordering changes the meaning of all eight filter action
		/// properties at once.
		/// </summary>
		private static string[] _filterActionNames = { "assert_deassert", "assert_nothing", "nothing_deassert", "negate_nothing",
                                                         "deassert_assert", "deassert_nothing", "nothing_assert", "nothing_negate" };
		public static string s_filter2Action = "modem.protocol.isoc.filter.2.action";
		public static string s_filter3Action = "modem.protocol.isoc.filter.3.action";
		public static string s_filter4Action = "modem.protocol.isoc.filter.4.action";
		public static string s_filter5Action = "modem.protocol.isoc.filter.5.action";
		public static string s_filter6Action = "modem.protocol.isoc.filter.6.action";
		public static string s_filter7Action = "modem.protocol.isoc.filter.7.action";
		public static string s_filter8Action = "modem.protocol.isoc.filter.8.action";

		/// <summary>
		/// NOT_USED (4) is a real stored value, since its name "not_used" is in _memBankNames and
		/// the setters accept it. Only INVALID (5), which equals the array length, stands for a
		/// failed lookup.
		/// </summary>
		public enum MemBankTypes
		{
			MEMBANK_RSVD = 0,
			MEMBANK_EPC = 1,
			MEMBANK_TID = 2,
			MEMBANK_USER = 3,
			NOT_USED = 4,
			INVALID = 5
		}
		public static string s_controlMemBankForSelection = "modem.protocol.isoc.control.mem_bank_for_selection";
		/// <summary>
		/// Holds five names, indexes 0 to 4. This array is shared by the selection mem bank and all
		/// eight filter mem bank properties.
		/// </summary>
		private static string[] _memBankNames = { "membank_rsvd", "membank_epc", "membank_tid", "membank_user", "not_used" };
		public static string s_filter1MemBank = "modem.protocol.isoc.filter.1.mem_bank";
		public static string s_filter2MemBank = "modem.protocol.isoc.filter.2.mem_bank";
		public static string s_filter3MemBank = "modem.protocol.isoc.filter.3.mem_bank";
		public static string s_filter4MemBank = "modem.protocol.isoc.filter.4.mem_bank";
		public static string s_filter5MemBank = "modem.protocol.isoc.filter.5.mem_bank";
		public static string s_filter6MemBank = "modem.protocol.isoc.filter.6.mem_bank";
		public static string s_filter7MemBank = "modem.protocol.isoc.filter.7.mem_bank";
		public static string s_filter8MemBank = "modem.protocol.isoc.filter.8.mem_bank";

		/// <summary>
		/// Scans the names array in order and returns the first exact, case-sensitive match as the
		/// enum; for example "tgt_b" matches at ix 1 and gives TGT_B. A null, an empty string,
		/// "TGT_B" or any unknown text falls through the loop to INVALID, and no exception is
		/// thrown.
		/// </summary>
		public static ControlQueryTargetTypes ConvertToControlQueryTargetTypes(string value )
		{
			for ( int ix=0; ix<_controlQueryTargetNames.Length; ix++ )
			{
				if ( _controlQueryTargetNames[ix] == value )
				{
					return ((ControlQueryTargetTypes)ix);
				}
			}
			return (ControlQueryTargetTypes.INVALID);
		}

		/// <summary>
		/// The getter never throws: a failed read and a stored value that matches no name both come
		/// back as INVALID. Only the first of those two cases sets m_lastErrorMessage.
		/// </summary>
		public ControlQueryTargetTypes ControlQueryTarget
		{
			get
			{
				try
				{
					// Get may throw for a missing key or a store failure; the catch below turns
					// this into INVALID instead of passing the exception on.
					string stringValue = m_dataManager.Get(s_controlQueryTarget);
					return (ConvertToControlQueryTargetTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (ControlQueryTargetTypes.INVALID);
				}
			}
			set
			{
				// A C# enum variable can hold any int, so a caller can pass
				// (ControlQueryTargetTypes)7 or -1. This check rejects such values, and INVALID
				// itself, before the array is indexed. Without it, an out-of-range value would
				// raise IndexOutOfRangeException instead of ConnectionException.
				if ( (value >= ControlQueryTargetTypes.TGT_A) && (value < ControlQueryTargetTypes.INVALID) )
				{
					// Writes the name string, not the number. Any exception from Set is not caught
					// here and reaches the caller.
					m_dataManager.Set(s_controlQueryTarget,_controlQueryTargetNames[(int)value]);
				}
				else
				{
					// Setters report bad input by throwing, while getters report failure through
					// return values. Callers must handle both styles.
					ConnectionException ex = new ConnectionException("Invalid protocol isoc control query target specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Works the same way as the query target lookup: "session_2" gives SESSION_2 (2), while
		/// "session_4" or "Session_0" gives INVALID.
		/// </summary>
		public static ControlSessionIdTypes ConvertToControlSessionIdTypes(string value )
		{
			for ( int ix=0; ix<_controlSessionIdNames.Length; ix++ )
			{
				if ( _controlSessionIdNames[ix] == value )
				{
					return ((ControlSessionIdTypes)ix);
				}
			}
			return (ControlSessionIdTypes.INVALID);
		}

		/// <summary>
		/// Reads and writes the global session id key; the antenna-specific session ids below use
		/// their own keys and do not change this value.
		/// </summary>
		public ControlSessionIdTypes ControlSessionId
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_controlSessionId);
					return (ConvertToControlSessionIdTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (ControlSessionIdTypes.INVALID);
				}
			}
			set
			{
				// Accepts SESSION_0 to SESSION_3 only; INVALID and any casted int outside 0 to 3
				// throw ConnectionException before anything is written.
				if ( (value >= ControlSessionIdTypes.SESSION_0) && (value < ControlSessionIdTypes.INVALID) )
				{
					m_dataManager.Set(s_controlSessionId,_controlSessionIdNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc control session id specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Same get and set pattern as ControlSessionId, but on the antenna 1 key and with its own
		/// error message.
		/// </summary>
		public ControlSessionIdTypes ControlAntenna1SessionId
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_controlAntenna1SessionId);
					return (ConvertToControlSessionIdTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (ControlSessionIdTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= ControlSessionIdTypes.SESSION_0) && (value < ControlSessionIdTypes.INVALID) )
				{
					m_dataManager.Set(s_controlAntenna1SessionId,_controlSessionIdNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc control antenna 1 session id specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Same as ControlAntenna1SessionId, but for antenna 2.
		/// </summary>
		public ControlSessionIdTypes ControlAntenna2SessionId
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_controlAntenna2SessionId);
					return (ConvertToControlSessionIdTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (ControlSessionIdTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= ControlSessionIdTypes.SESSION_0) && (value < ControlSessionIdTypes.INVALID) )
				{
					m_dataManager.Set(s_controlAntenna2SessionId,_controlSessionIdNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc control antenna 2 session id specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Linear, case-sensitive lookup over the eight action names; for example "nothing_negate"
		/// matches at ix 7 and gives NOTHING_NEGATE, while null or any other text gives INVALID.
		/// </summary>
		public static FilterActionTypes ConvertToFilterActionTypes(string value )
		{
			for ( int ix=0; ix<_filterActionNames.Length; ix++ )
			{
				if ( _filterActionNames[ix] == value )
				{
					return ((FilterActionTypes)ix);
				}
			}
			return (FilterActionTypes.INVALID);
		}

		/// <summary>
		/// Filter1Action to Filter8Action differ only in their key and error text. A failed read
		/// gives INVALID, and an out-of-range set throws ConnectionException.
		/// </summary>
		public FilterActionTypes Filter1Action
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter1Action);
					return (ConvertToFilterActionTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (FilterActionTypes.INVALID);
				}
			}
			set
			{
				// The range is ASSERT_DEASSERT (0) up to, but not including, INVALID (8), which
				// matches the eight entries in _filterActionNames.
				if ( (value >= FilterActionTypes.ASSERT_DEASSERT) && (value < FilterActionTypes.INVALID) )
				{
					m_dataManager.Set(s_filter1Action,_filterActionNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 1 action specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Filter 2 action: the same pattern as filter 1, on s_filter2Action.
		/// </summary>
		public FilterActionTypes Filter2Action
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter2Action);
					return (ConvertToFilterActionTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (FilterActionTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= FilterActionTypes.ASSERT_DEASSERT) && (value < FilterActionTypes.INVALID) )
				{
					m_dataManager.Set(s_filter2Action,_filterActionNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 2 action specified");
					throw (ex);
				}
			}
		}

		public FilterActionTypes Filter3Action
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter3Action);
					return (ConvertToFilterActionTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (FilterActionTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= FilterActionTypes.ASSERT_DEASSERT) && (value < FilterActionTypes.INVALID) )
				{
					m_dataManager.Set(s_filter3Action,_filterActionNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 3 action specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Filter 4 action: the same pattern as filter 1, on s_filter4Action.
		/// </summary>
		public FilterActionTypes Filter4Action
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter4Action);
					return (ConvertToFilterActionTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (FilterActionTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= FilterActionTypes.ASSERT_DEASSERT) && (value < FilterActionTypes.INVALID) )
				{
					m_dataManager.Set(s_filter4Action,_filterActionNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 4 action specified");
					throw (ex);
				}
			}
		}

		public FilterActionTypes Filter5Action
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter5Action);
					return (ConvertToFilterActionTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (FilterActionTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= FilterActionTypes.ASSERT_DEASSERT) && (value < FilterActionTypes.INVALID) )
				{
					m_dataManager.Set(s_filter5Action,_filterActionNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 5 action specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Filter 6 action: the same pattern as filter 1, on s_filter6Action.
		/// </summary>
		public FilterActionTypes Filter6Action
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter6Action);
					return (ConvertToFilterActionTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (FilterActionTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= FilterActionTypes.ASSERT_DEASSERT) && (value < FilterActionTypes.INVALID) )
				{
					m_dataManager.Set(s_filter6Action,_filterActionNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 6 action specified");
					throw (ex);
				}
			}
		}

		public FilterActionTypes Filter7Action
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter7Action);
					return (ConvertToFilterActionTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (FilterActionTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= FilterActionTypes.ASSERT_DEASSERT) && (value < FilterActionTypes.INVALID) )
				{
					m_dataManager.Set(s_filter7Action,_filterActionNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 7 action specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Filter 8 action: the same pattern as filter 1, on s_filter8Action.
		/// </summary>
		public FilterActionTypes Filter8Action
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter8Action);
					return (ConvertToFilterActionTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (FilterActionTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= FilterActionTypes.ASSERT_DEASSERT) && (value < FilterActionTypes.INVALID) )
				{
					m_dataManager.Set(s_filter8Action,_filterActionNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 8 action specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Returns the index of the first exact match: "membank_tid" gives MEMBANK_TID (2), and
		/// "not_used" gives NOT_USED (4). Only text that is not in the array gives INVALID (5).
		/// </summary>
		public static MemBankTypes ConvertToMemBankTypes(string value )
		{
			for ( int ix=0; ix<_memBankNames.Length; ix++ )
			{
				if ( _memBankNames[ix] == value )
				{
					return ((MemBankTypes)ix);
				}
			}
			return (MemBankTypes.INVALID);
		}

		/// <summary>
		/// The selection mem bank and the eight filter mem bank properties share this enum and its
		/// names, so each accepts NOT_USED as a valid value.
		/// </summary>
		public MemBankTypes ControlMemBankForSelection
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_controlMemBankForSelection);
					return (ConvertToMemBankTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (MemBankTypes.INVALID);
				}
			}
			set
			{
				// The upper bound is INVALID (5), so NOT_USED (4) passes the check and is stored
				// as "not_used".
				if ( (value >= MemBankTypes.MEMBANK_RSVD) && (value < MemBankTypes.INVALID) )
				{
					m_dataManager.Set(s_controlMemBankForSelection,_memBankNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc control mem bank for selection specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Filter1MemBank to Filter8MemBank follow this pattern, each on its own mem_bank key.
		/// </summary>
		public MemBankTypes Filter1MemBank
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter1MemBank);
					return (ConvertToMemBankTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (MemBankTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= MemBankTypes.MEMBANK_RSVD) && (value < MemBankTypes.INVALID) )
				{
					m_dataManager.Set(s_filter1MemBank,_memBankNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 1 mem bank specified");
					throw (ex);
				}
			}
		}

		public MemBankTypes Filter2MemBank
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter2MemBank);
					return (ConvertToMemBankTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (MemBankTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= MemBankTypes.MEMBANK_RSVD) && (value < MemBankTypes.INVALID) )
				{
					m_dataManager.Set(s_filter2MemBank,_memBankNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 2 mem bank specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Filter 3 mem bank: the same pattern as filter 1, on s_filter3MemBank.
		/// </summary>
		public MemBankTypes Filter3MemBank
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter3MemBank);
					return (ConvertToMemBankTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (MemBankTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= MemBankTypes.MEMBANK_RSVD) && (value < MemBankTypes.INVALID) )
				{
					m_dataManager.Set(s_filter3MemBank,_memBankNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 3 mem bank specified");
					throw (ex);
				}
			}
		}

		public MemBankTypes Filter4MemBank
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter4MemBank);
					return (ConvertToMemBankTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (MemBankTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= MemBankTypes.MEMBANK_RSVD) && (value < MemBankTypes.INVALID) )
				{
					m_dataManager.Set(s_filter4MemBank,_memBankNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 4 mem bank specified");
					throw (ex);
				}
			}
		}

		public MemBankTypes Filter5MemBank
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter5MemBank);
					return (ConvertToMemBankTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (MemBankTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= MemBankTypes.MEMBANK_RSVD) && (value < MemBankTypes.INVALID) )
				{
					m_dataManager.Set(s_filter5MemBank,_memBankNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 5 mem bank specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// Filter 6 mem bank: the same pattern as filter 1, on s_filter6MemBank.
		/// </summary>
		public MemBankTypes Filter6MemBank
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter6MemBank);
					return (ConvertToMemBankTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (MemBankTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= MemBankTypes.MEMBANK_RSVD) && (value < MemBankTypes.INVALID) )
				{
					m_dataManager.Set(s_filter6MemBank,_memBankNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 6 mem bank specified");
					throw (ex);
				}
			}
		}

		public MemBankTypes Filter7MemBank
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter7MemBank);
					return (ConvertToMemBankTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (MemBankTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= MemBankTypes.MEMBANK_RSVD) && (value < MemBankTypes.INVALID) )
				{
					m_dataManager.Set(s_filter7MemBank,_memBankNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 7 mem bank specified");
					throw (ex);
				}
			}
		}

		public MemBankTypes Filter8MemBank
		{
			get
			{
				try
				{
					string stringValue = m_dataManager.Get(s_filter8MemBank);
					return (ConvertToMemBankTypes(stringValue));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (MemBankTypes.INVALID);
				}
			}
			set
			{
				if ( (value >= MemBankTypes.MEMBANK_RSVD) && (value < MemBankTypes.INVALID) )
				{
					m_dataManager.Set(s_filter8MemBank,_memBankNames[(int)value]);
				}
				else
				{
					ConnectionException ex = new ConnectionException("Invalid protocol isoc filter 8 mem bank specified");
					throw (ex);
				}
			}
		}

		/// <summary>
		/// The plain string properties from here on return exactly what the store holds, with no
		/// parsing. The getter turns any exception into null and sets m_lastErrorMessage, so null
		/// can mean either a failure or a stored null.
		/// </summary>
		public string ControlAutoMacEnable
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlAutoMacEnable));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				// No validation and no try/catch: the value, including null, goes straight to Set,
				// and any exception from Set reaches the caller.
				m_dataManager.Set(s_controlAutoMacEnable,value);
			}
		}

		public string ControlAutoMacThreshold
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlAutoMacThreshold));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlAutoMacThreshold,value);
			}
		}

		/// <summary>
		/// Although the name suggests a count, the value is a string; any number parsing is left to
		/// callers or to the store.
		/// </summary>
		public string ControlCmdRetries
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlCmdRetries));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlCmdRetries,value);
			}
		}

		public string ControlCrcRetries
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlCrcRetries));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlCrcRetries,value);
			}
		}

		public string ControlDisplayTagCrc
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlDisplayTagCrc));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlDisplayTagCrc,value);
			}
		}

		public string ControlEnablePerAntenna
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlEnablePerAntenna));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlEnablePerAntenna,value);
			}
		}

		public string ControlEnableUmiMethod2
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlEnableUmiMethod2));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlEnableUmiMethod2,value);
			}
		}

		public string ControlIncludeAlllockBits
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlIncludeAlllockBits));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlIncludeAlllockBits,value);
			}
		}

		public string ControlIncludePermalockBit
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlIncludePermalockBit));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlIncludePermalockBit,value);
			}
		}

		public string ControlInventoryBothTargets
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlInventoryBothTargets));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlInventoryBothTargets,value);
			}
		}

		/// <summary>
		/// Like every control setting here, this is kept as a string key value. These properties do
		/// not check whether related settings agree with each other.
		/// </summary>
		public string ControlMaxIncrSlotsQ
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlMaxIncrSlotsQ));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlMaxIncrSlotsQ,value);
			}
		}

		public string ControlNumberSlotsQ
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlNumberSlotsQ));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlNumberSlotsQ,value);
			}
		}

		public string ControlQuerySel
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlQuerySel));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlQuerySel,value);
			}
		}

		public string ControlQuerySession
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlQuerySession));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlQuerySession,value);
			}
		}

		public string ControlSelectCmdPeriod
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlSelectCmdPeriod));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlSelectCmdPeriod,value);
			}
		}

		public string ControlTxAtten
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlTxAtten));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlTxAtten,value);
			}
		}

		public string ControlUseBlockWrite
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlUseBlockWrite));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlUseBlockWrite,value);
			}
		}

		public string ControlUserDataLength
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlUserDataLength));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlUserDataLength,value);
			}
		}

		public string ControlUserDataOffset
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlUserDataOffset));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlUserDataOffset,value);
			}
		}

		public string ControlVerifyWrite
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_controlVerifyWrite));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_controlVerifyWrite,value);
			}
		}

		/// <summary>
		/// Filter1Enabled, Length, Mask and Offset store separate keys. Setting one does not change
		/// the others, so callers that need a consistent filter must set all four.
		/// </summary>
		public string Filter1Enabled
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter1Enabled));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter1Enabled,value);
			}
		}

		public string Filter1Length
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter1Length));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter1Length,value);
			}
		}

		public string Filter1Mask
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter1Mask));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter1Mask,value);
			}
		}

		public string Filter1Offset
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter1Offset));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter1Offset,value);
			}
		}

		/// <summary>
		/// The filter 2 string properties follow the same pattern as filter 1.
		/// </summary>
		public string Filter2Enabled
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter2Enabled));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter2Enabled,value);
			}
		}

		public string Filter2Length
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter2Length));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter2Length,value);
			}
		}

		public string Filter2Mask
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter2Mask));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter2Mask,value);
			}
		}

		public string Filter2Offset
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter2Offset));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter2Offset,value);
			}
		}

		public string Filter3Enabled
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter3Enabled));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter3Enabled,value);
			}
		}

		public string Filter3Length
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter3Length));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter3Length,value);
			}
		}

		public string Filter3Mask
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter3Mask));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter3Mask,value);
			}
		}

		public string Filter3Offset
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter3Offset));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter3Offset,value);
			}
		}

		/// <summary>
		/// The filter 4 string properties follow the same pattern as filter 1.
		/// </summary>
		public string Filter4Enabled
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter4Enabled));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter4Enabled,value);
			}
		}

		public string Filter4Length
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter4Length));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter4Length,value);
			}
		}

		public string Filter4Mask
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter4Mask));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter4Mask,value);
			}
		}

		public string Filter4Offset
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter4Offset));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter4Offset,value);
			}
		}

		public string Filter5Enabled
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter5Enabled));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter5Enabled,value);
			}
		}

		public string Filter5Length
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter5Length));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter5Length,value);
			}
		}

		public string Filter5Mask
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter5Mask));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter5Mask,value);
			}
		}

		public string Filter5Offset
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter5Offset));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter5Offset,value);
			}
		}

		/// <summary>
		/// The filter 6 string properties follow the same pattern as filter 1.
		/// </summary>
		public string Filter6Enabled
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter6Enabled));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter6Enabled,value);
			}
		}

		public string Filter6Length
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter6Length));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter6Length,value);
			}
		}

		public string Filter6Mask
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter6Mask));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter6Mask,value);
			}
		}

		public string Filter6Offset
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter6Offset));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter6Offset,value);
			}
		}

		public string Filter7Enabled
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter7Enabled));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter7Enabled,value);
			}
		}

		public string Filter7Length
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter7Length));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter7Length,value);
			}
		}

		public string Filter7Mask
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter7Mask));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter7Mask,value);
			}
		}

		public string Filter7Offset
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter7Offset));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter7Offset,value);
			}
		}

		/// <summary>
		/// The filter 8 string properties follow the same pattern as filter 1.
		/// </summary>
		public string Filter8Enabled
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter8Enabled));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter8Enabled,value);
			}
		}

		public string Filter8Length
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter8Length));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter8Length,value);
			}
		}

		public string Filter8Mask
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter8Mask));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter8Mask,value);
			}
		}

		public string Filter8Offset
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filter8Offset));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filter8Offset,value);
			}
		}

		/// <summary>
		/// Stored under the filtering.enabled key, which is separate from each filter's own enabled
		/// flag. This class keeps no link between the two.
		/// </summary>
		public string FilteringEnabled
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filteringEnabled));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filteringEnabled,value);
			}
		}

		public string FilteringTruncatedEpcResponse
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filteringTruncatedEpcResponse));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filteringTruncatedEpcResponse,value);
			}
		}

		public string FilteringTruncatedTagEpcLength
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filteringTruncatedTagEpcLength));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filteringTruncatedTagEpcLength,value);
			}
		}

		public string FilteringUseSession
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_filteringUseSession));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_filteringUseSession,value);
			}
		}

		/// <summary>
		/// Read-only here: there is no setter. The key ends in data_1_length, the same name
		/// PhysicalSet uses for its argument.
		/// </summary>
		public string PhysicalDataLength
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_physicalDataLength));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
		}

		public string PhysicalInterrogatorMode
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_physicalInterrogatorMode));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
		}

		/// <summary>
		/// The only physical property with a setter. The other physical properties have to be sent
		/// through PhysicalSet.
		/// </summary>
		public string PhysicalModulationDepth
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_physicalModulationDepth));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
			set
			{
				m_dataManager.Set(s_physicalModulationDepth,value);
			}
		}

		public string PhysicalPilotTone
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_physicalPilotTone));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
		}

		public string PhysicalReturnLinkFreq
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_physicalReturnLinkFreq));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
		}

		public string PhysicalRtModulation
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_physicalRtModulation));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
		}

		/// <summary>
		/// Read-only: returns whatever string the store holds under physical.settings, or null
		/// after a failed read.
		/// </summary>
		public string PhysicalSettings
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_physicalSettings));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
		}

		public string PhysicalTari
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_physicalTari));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
		}

		public string PhysicalTrEncoding
		{
			get
			{
				try
				{
					return (m_dataManager.Get(s_physicalTrEncoding));
				}
				catch (System.Exception e)
				{
					m_lastErrorMessage = e.Message;
					return (null);
				}
			}
		}

		/**
		 * methods
		 */
		public static string s_blockErase = "modem.protocol.isoc.block_erase";

		/// <summary>
		/// Returns true whenever Exec returns without throwing. The Exec result is ignored, so the
		/// outcome on the device is reported only through an exception and m_lastErrorMessage.
		/// </summary>
		public bool BlockErase(string tag_id, string pwd, string mem_bank, string word_ptr, string word_count, string antenna)
		{
			try
			{
				// The argument names are the keys the Exec call receives. Setting a name through
				// the indexer replaces any earlier value, so each argument appears once.
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["mem_bank"] = mem_bank;
				args["word_ptr"] = word_ptr;
				args["word_count"] = word_count;
				args["antenna"] = antenna;
				m_dataManager.Exec(s_blockErase,args);
				return (true);
			}
			catch (System.Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}

		/// <summary>
		/// Command keys like this one are passed to Exec, not to Get or Set.
		/// </summary>
		public static string s_confTest = "modem.protocol.isoc.conf_test";

		/// <summary>
		/// Sends the four strings as given; num_bits is not checked against the length of data
		/// here.
		/// </summary>
		public bool ConfTest(string command, string data, string num_bits, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["command"] = command;
				args["data"] = data;
				args["num_bits"] = num_bits;
				args["antenna"] = antenna;
				m_dataManager.Exec(s_confTest,args);
				return (true);
			}
			catch (System.Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}

		/// <summary>
		/// Key for the command that sends all eight physical parameters in one call.
		/// </summary>
		public static string s_physicalSet = "modem.protocol.isoc.physical.set";

		/// <summary>
		/// Sends all eight physical parameters in one Exec call, under argument names that match
		/// the suffixes of the read-only physical keys (tari, data_1_length, return_link_freq and
		/// so on). Returns false on any exception.
		/// </summary>
		public bool PhysicalSet(string tari, string data_1_length, string return_link_freq, string interrogator_mode, string pilot_tone, string tr_encoding, string rt_modulation, string modulation_depth)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tari"] = tari;
				args["data_1_length"] = data_1_length;
				args["return_link_freq"] = return_link_freq;
				args["interrogator_mode"] = interrogator_mode;
				args["pilot_tone"] = pilot_tone;
				args["tr_encoding"] = tr_encoding;
				args["rt_modulation"] = rt_modulation;
				args["modulation_depth"] = modulation_depth;
				m_dataManager.Exec(s_physicalSet,args);
				return (true);
			}
			catch (System.Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}

		public static string s_write = "modem.protocol.isoc.write";

		/// <summary>
		/// Same argument layout as BlockErase, except that data replaces word_count. Returns true
		/// if Exec does not throw, and its result is discarded.
		/// </summary>
		public bool Write(string tag_id, string pwd, string mem_bank, string word_ptr, string data, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["mem_bank"] = mem_bank;
				args["word_ptr"] = word_ptr;
				args["data"] = data;
				args["antenna"] = antenna;
				m_dataManager.Exec(s_write,args);
				return (true);
			}
			catch (System.Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}

		public static string s_read = "modem.protocol.isoc.read";

		/// <summary>
		/// Takes the value that GetFirstValue, from the base class, finds in the Exec result and
		/// casts it to String. If that value is not a string, the cast throws InvalidCastException,
		/// which is caught, so the method returns null with m_lastErrorMessage set.
		/// </summary>
		public string Read(string tag_id, string pwd, string mem_bank, string word_ptr, string word_count, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["mem_bank"] = mem_bank;
				args["word_ptr"] = word_ptr;
				args["word_count"] = word_count;
				args["antenna"] = antenna;
				Hashtable result = m_dataManager.Exec(s_read,args);
				return ((String)GetFirstValue(result));
			}
			catch (System.Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (null);
			}
		}

		public static string s_blockPermalock = "modem.protocol.isoc.block_permalock";

		/// <summary>
		/// Written only by BlockPermalock, and only when its result has at least one entry.
		/// Otherwise it keeps its last value: null before any such call, or the status from an
		/// earlier call.
		/// </summary>
		private string m_lockStatus;
		/// <summary>
		/// Read-only view of m_lockStatus. Reading it right after a BlockPermalock call that
		/// returned true but got an empty result gives the value from an earlier call.
		/// </summary>
		public string LockStatus
		{
			get
			{
				return ( m_lockStatus );
			}
		}
		/// <summary>
		/// The parameter llock is sent under the argument name "lock". Returns true when Exec does
		/// not throw, whether or not a lock status came back.
		/// </summary>
		public bool BlockPermalock(string tag_id, string pwd, string mem_bank, string block_ptr, string block_range, string llock, string mask, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["mem_bank"] = mem_bank;
				args["block_ptr"] = block_ptr;
				args["block_range"] = block_range;
				args["lock"] = llock;
				args["mask"] = mask;
				args["antenna"] = antenna;
				Hashtable result = m_dataManager.Exec(s_blockPermalock,args);
				
				// Only a non-empty result replaces m_lockStatus. If result were null, reading
				// Count would throw NullReferenceException, which the catch turns into a false
				// return.
				if ( 0 < result.Count )
				{
					m_lockStatus = (string)GetFirstValue(result);
				}
				return (true);
			}
			catch (System.Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}

		public static string s_recomm = "modem.protocol.isoc.recomm";

		/// <summary>
		/// Sends the kill password and the recomm value under their own argument names; nothing is
		/// checked or kept here.
		/// </summary>
		public bool Recomm(string tag_id, string kill_pwd, string recomm, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["kill_pwd"] = kill_pwd;
				args["recomm"] = recomm;
				args["antenna"] = antenna;
				m_dataManager.Exec(s_recomm,args);
				return (true);
			}
			catch (System.Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}

		public static string s_cmdSeqStart = "modem.protocol.isoc.cmd_seq_start";

		/// <summary>
		/// Starts a command sequence for one tag on one antenna, with timeout passed on as a
		/// string. This class does not track whether a sequence is open, so pairing it with
		/// CmdSeqEnd is up to callers.
		/// </summary>
		public bool CmdSeqStart(string tag_id, string antenna, string timeout)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["antenna"] = antenna;
				args["timeout"] = timeout;
				m_dataManager.Exec(s_cmdSeqStart,args);
				return (true);
			}
			catch (System.Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}

		public static string s_cmdSeqEnd = "modem.protocol.isoc.cmd_seq_end";

		/// <summary>
		/// Sends only the antenna, so the sequence is picked out by antenna, not by tag. Returns
		/// true if Exec does not throw.
		/// </summary>
		public bool CmdSeqEnd(string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["antenna"] = antenna;
				m_dataManager.Exec(s_cmdSeqEnd,args);
				return (true);
			}
			catch (System.Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}

		public static string s_alienBlockReadLock = "modem.protocol.isoc.alien.block_read_lock";

		/// <summary>
		/// Sends the tag, the password, the antenna and the read_lock value under the
		/// alien.block_read_lock key; the Exec result is ignored.
		/// </summary>
		public bool AlienBlockReadLock(string tag_id, string pwd, string antenna, string read_lock)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				args["read_lock"] = read_lock;
				m_dataManager.Exec(s_alienBlockReadLock,args);
				return (true);
			}
			catch (System.Exception e)
			{
				m_lastErrorMessage = e.Message;
				return (false);
			}
		}
	}
}
