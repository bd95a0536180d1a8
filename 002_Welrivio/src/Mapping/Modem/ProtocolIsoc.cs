/*
 * Exposes one DataManager's modem.protocol.isoc settings and commands as typed members. Each
 * property reads or writes one dotted key through m_dataManager.Get and Set. Each command method
 * packs its arguments into a NameValueCollection and passes them to m_dataManager.Exec under a
 * command key. Most settings travel as raw strings, while four enums map to and from lowercase
 * names through private arrays indexed by enum ordinal, with INVALID meaning unknown text or
 * failure. Getters and commands catch exceptions, store the message in m_lastErrorMessage and
 * return null, false or INVALID, but setters let exceptions reach the caller.
 */
using System;
using Welrivio.Data;
using System.Collections;
using System.Collections.Specialized;

namespace Welrivio.Mapping.Modem
{
    /// <summary>
    /// Apart from m_lockStatus, ProtocolIsoc keeps no setting values of its own. Every value is
    /// fetched from or sent to the DataManager given to the constructor each time a member is used,
    /// so nothing is cached between calls.
    /// </summary>
    public class ProtocolIsoc : BaseManager
    {
        /// <summary>
        /// The static strings below are the dotted keys passed verbatim to DataManager.Get, Set and
        /// Exec by the property or command that uses them. They are public static fields without
        /// readonly, so assigning a new string to one changes the key that every ProtocolIsoc
        /// instance in the process sends from then on.
        /// </summary>
        static public string controlAutoMacEnable = "modem.protocol.isoc.control.auto_mac.enable";
        static public string controlAutoMacThreshold = "modem.protocol.isoc.control.auto_mac.threshold";
        static public string controlCmdRetries = "modem.protocol.isoc.control.cmd_retries";
        static public string controlCrcRetries = "modem.protocol.isoc.control.crc_retries";
        static public string controlDisplayTagCrc = "modem.protocol.isoc.control.display_tag_crc";
        static public string controlEnablePerAntenna = "modem.protocol.isoc.control.enable_per_antenna";
        static public string controlEnableUmiMethod2 = "modem.protocol.isoc.control.enable_umi_method_2";
        static public string controlIncludeAlllockBits = "modem.protocol.isoc.control.include_alllock_bits";
        static public string controlIncludePermalockBit = "modem.protocol.isoc.control.include_permalock_bit";
        static public string controlInventoryBothTargets = "modem.protocol.isoc.control.inventory_both_targets";
        static public string controlMaxIncrSlotsQ = "modem.protocol.isoc.control.max_incr_slots_q";
        static public string controlNumberSlotsQ = "modem.protocol.isoc.control.number_slots_q";
        static public string controlQuerySel = "modem.protocol.isoc.control.query_sel";
        static public string controlQuerySession = "modem.protocol.isoc.control.query_session";
        static public string controlSelectCmdPeriod = "modem.protocol.isoc.control.select_cmd_period";
        static public string controlTxAtten = "modem.protocol.isoc.control.tx_atten";
        static public string controlUseBlockWrite = "modem.protocol.isoc.control.use_block_write";
        static public string controlUserDataLength = "modem.protocol.isoc.control.user_data_length";
        static public string controlUserDataOffset = "modem.protocol.isoc.control.user_data_offset";
        static public string controlVerifyWrite = "modem.protocol.isoc.control.verify_write";
        /// <summary>
        /// Each of filters 1 to 8 has four keys here (enabled, length, mask, offset) and two more
        /// further down (action and mem_bank). The digit in the key is the only thing that tells
        /// filters apart, so adding a filter needs all six keys plus matching properties.
        /// </summary>
        static public string filter1Enabled = "modem.protocol.isoc.filter.1.enabled";
        static public string filter1Length = "modem.protocol.isoc.filter.1.length";
        static public string filter1Mask = "modem.protocol.isoc.filter.1.mask";
        static public string filter1Offset = "modem.protocol.isoc.filter.1.offset";
        static public string filter2Enabled = "modem.protocol.isoc.filter.2.enabled";
        static public string filter2Length = "modem.protocol.isoc.filter.2.length";
        static public string filter2Mask = "modem.protocol.isoc.filter.2.mask";
        static public string filter2Offset = "modem.protocol.isoc.filter.2.offset";
        static public string filter3Enabled = "modem.protocol.isoc.filter.3.enabled";
        static public string filter3Length = "modem.protocol.isoc.filter.3.length";
        static public string filter3Mask = "modem.protocol.isoc.filter.3.mask";
        static public string filter3Offset = "modem.protocol.isoc.filter.3.offset";
        static public string filter4Enabled = "modem.protocol.isoc.filter.4.enabled";
        static public string filter4Length = "modem.protocol.isoc.filter.4.length";
        static public string filter4Mask = "modem.protocol.isoc.filter.4.mask";
        static public string filter4Offset = "modem.protocol.isoc.filter.4.offset";
        static public string filter5Enabled = "modem.protocol.isoc.filter.5.enabled";
        static public string filter5Length = "modem.protocol.isoc.filter.5.length";
        static public string filter5Mask = "modem.protocol.isoc.filter.5.mask";
        static public string filter5Offset = "modem.protocol.isoc.filter.5.offset";
        static public string filter6Enabled = "modem.protocol.isoc.filter.6.enabled";
        static public string filter6Length = "modem.protocol.isoc.filter.6.length";
        static public string filter6Mask = "modem.protocol.isoc.filter.6.mask";
        static public string filter6Offset = "modem.protocol.isoc.filter.6.offset";
        static public string filter7Enabled = "modem.protocol.isoc.filter.7.enabled";
        static public string filter7Length = "modem.protocol.isoc.filter.7.length";
        static public string filter7Mask = "modem.protocol.isoc.filter.7.mask";
        static public string filter7Offset = "modem.protocol.isoc.filter.7.offset";
        static public string filter8Enabled = "modem.protocol.isoc.filter.8.enabled";
        static public string filter8Length = "modem.protocol.isoc.filter.8.length";
        static public string filter8Mask = "modem.protocol.isoc.filter.8.mask";
        static public string filter8Offset = "modem.protocol.isoc.filter.8.offset";
        /// <summary>
        /// These filtering.* keys are not tied to any numbered filter; each has a plain string
        /// property that passes text through unchanged.
        /// </summary>
        static public string filteringEnabled = "modem.protocol.isoc.filtering.enabled";
        static public string filteringTruncatedEpcResponse = "modem.protocol.isoc.filtering.truncated_epc_response";
        static public string filteringTruncatedTagEpcLength = "modem.protocol.isoc.filtering.truncated_tag_epc_length";
        static public string filteringUseSession = "modem.protocol.isoc.filtering.use_session";
        /// <summary>
        /// Most physical.* keys back read-only properties. PhysicalSet sends inputs whose names
        /// match the tails of eight of these keys, such as tari and data_1_length. physicalSettings
        /// has no matching PhysicalSet input, and only physicalModulationDepth also gets a property
        /// setter.
        /// </summary>
        static public string physicalDataLength = "modem.protocol.isoc.physical.data_1_length";
        static public string physicalInterrogatorMode = "modem.protocol.isoc.physical.interrogator_mode";
        static public string physicalModulationDepth = "modem.protocol.isoc.physical.modulation_depth";
        static public string physicalPilotTone = "modem.protocol.isoc.physical.pilot_tone";
        static public string physicalReturnLinkFreq = "modem.protocol.isoc.physical.return_link_freq";
        static public string physicalRtModulation = "modem.protocol.isoc.physical.rt_modulation";
        static public string physicalSettings = "modem.protocol.isoc.physical.settings";
        static public string physicalTari = "modem.protocol.isoc.physical.tari";
        static public string physicalTrEncoding = "modem.protocol.isoc.physical.tr_encoding";


        /// <summary>
        /// From here on, keys back enum-typed properties. Each enum is paired with a private name
        /// array declared on the same line as its closing brace.
        /// </summary>
        static public string controlQueryTarget = "modem.protocol.isoc.control.query_target";
        /// <summary>
        /// Each member's ordinal is its index into _controlQueryTargetNames, so TGT_A is "tgt_a"
        /// and TGT_B is "tgt_b". INVALID comes last with ordinal 2, equal to the array length. The
        /// setter's range check and the converter's fallback both depend on this, so a member added
        /// before INVALID needs its name inserted at the same array position.
        /// </summary>
        public enum ControlQueryTargetTypes
        {
            TGT_A,
            TGT_B,
            INVALID,
        }; static private string[] _controlQueryTargetNames = { "tgt_a", "tgt_b" };
        static public string controlSessionId = "modem.protocol.isoc.control.session_id";
        /// <summary>
        /// Pairs ordinals with names as above for four values: SESSION_0 to SESSION_3 index
        /// "session_0" to "session_3", and INVALID has ordinal 4. The same enum and array serve
        /// controlSessionId and both per-antenna session keys.
        /// </summary>
        public enum ControlSessionIdTypes
        {
            SESSION_0,
            SESSION_1,
            SESSION_2,
            SESSION_3,
            INVALID,
        }; static private string[] _controlSessionIdNames = { "session_0", "session_1", "session_2", "session_3" };
        /// <summary>
        /// These per-antenna keys have no enum of their own; they are decoded and encoded with
        /// ControlSessionIdTypes and _controlSessionIdNames.
        /// </summary>
        static public string controlAntenna1SessionId = "modem.protocol.isoc.control.antenna.1.session_id";
        static public string controlAntenna2SessionId = "modem.protocol.isoc.control.antenna.2.session_id";
        /// <summary>
        /// The action keys for filters 1 to 8 all convert through FilterActionTypes and
        /// _filterActionNames, no matter where each key is declared.
        /// </summary>
        static public string filter1Action = "modem.protocol.isoc.filter.1.action";
        /// <summary>
        /// The eight actions map by ordinal to eight names, from ASSERT_DEASSERT at 0 to
        /// NOTHING_NEGATE at 7, and INVALID is 8. The order is not alphabetical. Reordering members
        /// without reordering the array would make every stored action decode to a different
        /// member.
        /// </summary>
        public enum FilterActionTypes
        {
            ASSERT_DEASSERT,
            ASSERT_NOTHING,
            NOTHING_DEASSERT,
            NEGATE_NOTHING,
            DEASSERT_ASSERT,
            DEASSERT_NOTHING,
            NOTHING_ASSERT,
            NOTHING_NEGATE,
            INVALID,
        }; static private string[] _filterActionNames = { "assert_deassert", "assert_nothing", "nothing_deassert", "negate_nothing", "deassert_assert", "deassert_nothing", "nothing_assert", "nothing_negate" };
        static public string filter2Action = "modem.protocol.isoc.filter.2.action";
        static public string filter3Action = "modem.protocol.isoc.filter.3.action";
        static public string filter4Action = "modem.protocol.isoc.filter.4.action";
        static public string filter5Action = "modem.protocol.isoc.filter.5.action";
        static public string filter6Action = "modem.protocol.isoc.filter.6.action";
        static public string filter7Action = "modem.protocol.isoc.filter.7.action";
        static public string filter8Action = "modem.protocol.isoc.filter.8.action";
        static public string controlMemBankForSelection = "modem.protocol.isoc.control.mem_bank_for_selection";
        /// <summary>
        /// NOT_USED is an ordinary member at ordinal 4 with the name "not_used", so it can be
        /// written and read back. Only INVALID, ordinal 5 and one past the end of the five-name
        /// array, is rejected by setters and returned for unknown text.
        /// </summary>
        public enum MemBankTypes
        {
            MEMBANK_RSVD,
            MEMBANK_EPC,
            MEMBANK_TID,
            MEMBANK_USER,
            NOT_USED,
            INVALID,
        }; static private string[] _memBankNames = { "membank_rsvd", "membank_epc", "membank_tid", "membank_user", "not_used" };
        /// <summary>
        /// The mem_bank keys of filters 1 to 8 decode through the same MemBankTypes enum and name
        /// array as controlMemBankForSelection.
        /// </summary>
        static public string filter1MemBank = "modem.protocol.isoc.filter.1.mem_bank";
        static public string filter2MemBank = "modem.protocol.isoc.filter.2.mem_bank";
        static public string filter3MemBank = "modem.protocol.isoc.filter.3.mem_bank";
        static public string filter4MemBank = "modem.protocol.isoc.filter.4.mem_bank";
        static public string filter5MemBank = "modem.protocol.isoc.filter.5.mem_bank";
        static public string filter6MemBank = "modem.protocol.isoc.filter.6.mem_bank";
        static public string filter7MemBank = "modem.protocol.isoc.filter.7.mem_bank";
        static public string filter8MemBank = "modem.protocol.isoc.filter.8.mem_bank";
        /// <summary>
        /// These command keys go to DataManager.Exec rather than Get or Set, each from one command
        /// method below. Inside Recomm the key recomm is hidden by a parameter of the same name.
        /// </summary>
        static public string blockErase = "modem.protocol.isoc.block_erase";
        static public string confTest = "modem.protocol.isoc.conf_test";
        static public string physicalSet = "modem.protocol.isoc.physical.set";
        static public string write = "modem.protocol.isoc.write";
        static public string read = "modem.protocol.isoc.read";
        static public string blockPermalock = "modem.protocol.isoc.block_permalock";
        static public string recomm = "modem.protocol.isoc.recomm";
        static public string cmdSeqStart = "modem.protocol.isoc.cmd_seq_start";
        static public string cmdSeqEnd = "modem.protocol.isoc.cmd_seq_end";
        static public string alienBlockReadLock = "modem.protocol.isoc.alien.block_read_lock";

        #region Members

        /// <summary>
        /// Written only by BlockPermalock and read only by LockStatus. It starts null and is
        /// replaced only when a BlockPermalock call gets a non-empty result, so it can still hold
        /// the status from an earlier call.
        /// </summary>
        private string m_lockStatus;

        #endregion

        #region Configuration properties

        /// <summary>
        /// Like every plain string property here, the getter returns whatever text DataManager.Get
        /// gives for the key, without parsing or range checks, and returns null if Get throws.
        /// </summary>
        public string ControlAutoMacEnable
        {
            get
            {
                // The try covers only the Get call and swallows the exception, so callers must
                // test for null and then read m_lastErrorMessage for the reason.
                try
                {
                    return m_dataManager.Get(controlAutoMacEnable);
                }
                catch (Exception exception)
                {
                    // m_lastErrorMessage is overwritten on failure but never cleared on success,
                    // so a message can outlive the call that produced it.
                    m_lastErrorMessage = exception.Message;
                    // This null cannot be told apart from a null returned by Get itself; only a
                    // changed m_lastErrorMessage shows that an exception happened.
                    return null;
                }
            }
            // The setter has no try/catch. Any exception from DataManager.Set reaches the caller
            // and leaves m_lastErrorMessage unchanged, which is the opposite of how the getter
            // behaves.
            set
            {
                m_dataManager.Set(controlAutoMacEnable, value);
            }
        }

        /// <summary>
        /// The value stays text in both directions; a threshold of "10" is stored and returned as
        /// the string "10", never as a number.
        /// </summary>
        public string ControlAutoMacThreshold
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlAutoMacThreshold);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlAutoMacThreshold, value);
            }
        }

        /// <summary>
        /// The retry count is not validated here. A negative or non-numeric string goes to
        /// DataManager.Set unchanged, and any rejection shows up only as an exception from Set.
        /// </summary>
        public string ControlCmdRetries
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlCmdRetries);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlCmdRetries, value);
            }
        }

        /// <summary>
        /// Uses a separate key from ControlCmdRetries; writing one has no effect on the other
        /// within this class.
        /// </summary>
        public string ControlCrcRetries
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlCrcRetries);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlCrcRetries, value);
            }
        }

        public string ControlDisplayTagCrc
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlDisplayTagCrc);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlDisplayTagCrc, value);
            }
        }

        public string ControlEnablePerAntenna
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlEnablePerAntenna);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlEnablePerAntenna, value);
            }
        }

        public string ControlEnableUmiMethod2
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlEnableUmiMethod2);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlEnableUmiMethod2, value);
            }
        }

        /// <summary>
        /// BlockPermalock never reads this setting when it builds its inputs; that method sends
        /// only its own arguments.
        /// </summary>
        public string ControlIncludeAlllockBits
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlIncludeAlllockBits);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlIncludeAlllockBits, value);
            }
        }

        /// <summary>
        /// Like ControlIncludeAlllockBits, this key is never read by BlockPermalock or LockStatus
        /// here.
        /// </summary>
        public string ControlIncludePermalockBit
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlIncludePermalockBit);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlIncludePermalockBit, value);
            }
        }

        /// <summary>
        /// Stored independently of the enum-typed ControlQueryTarget; nothing here reconciles the
        /// two if both are set.
        /// </summary>
        public string ControlInventoryBothTargets
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlInventoryBothTargets);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlInventoryBothTargets, value);
            }
        }

        /// <summary>
        /// The two Q-slot keys are separate strings; this class keeps no ordering or size relation
        /// between ControlMaxIncrSlotsQ and ControlNumberSlotsQ.
        /// </summary>
        public string ControlMaxIncrSlotsQ
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlMaxIncrSlotsQ);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlMaxIncrSlotsQ, value);
            }
        }

        /// <summary>
        /// Passed through as text; no check here that the string is numeric.
        /// </summary>
        public string ControlNumberSlotsQ
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlNumberSlotsQ);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlNumberSlotsQ, value);
            }
        }

        public string ControlQuerySel
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlQuerySel);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlQuerySel, value);
            }
        }

        /// <summary>
        /// This string property and the enum-typed ControlSessionId use different keys
        /// (query_session and session_id), so writing one does not change what the other returns.
        /// </summary>
        public string ControlQuerySession
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlQuerySession);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlQuerySession, value);
            }
        }

        public string ControlSelectCmdPeriod
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlSelectCmdPeriod);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlSelectCmdPeriod, value);
            }
        }

        /// <summary>
        /// Raw text in and out; units and range are left to DataManager.
        /// </summary>
        public string ControlTxAtten
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlTxAtten);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlTxAtten, value);
            }
        }

        /// <summary>
        /// Write does not read this key. It always sends the caller's arguments through the write
        /// command, whatever this setting holds.
        /// </summary>
        public string ControlUseBlockWrite
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlUseBlockWrite);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlUseBlockWrite, value);
            }
        }

        /// <summary>
        /// Stored separately from ControlUserDataOffset; nothing here checks that offset and length
        /// fit together.
        /// </summary>
        public string ControlUserDataLength
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlUserDataLength);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlUserDataLength, value);
            }
        }

        /// <summary>
        /// Counterpart of ControlUserDataLength, and just as unchecked.
        /// </summary>
        public string ControlUserDataOffset
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlUserDataOffset);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlUserDataOffset, value);
            }
        }

        /// <summary>
        /// The Write method in this class never reads this key.
        /// </summary>
        public string ControlVerifyWrite
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlVerifyWrite);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(controlVerifyWrite, value);
            }
        }

        /// <summary>
        /// Filter1Enabled through Filter8Offset repeat one get/set pattern over the numbered keys.
        /// No property checks that a filter's length, mask and offset agree, so each is stored on
        /// its own and can be set in any order.
        /// </summary>
        public string Filter1Enabled
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter1Enabled);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter1Enabled, value);
            }
        }

        public string Filter1Length
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter1Length);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter1Length, value);
            }
        }

        /// <summary>
        /// The mask is passed as raw text; this class does not check its length against
        /// Filter1Length or its format.
        /// </summary>
        public string Filter1Mask
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter1Mask);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter1Mask, value);
            }
        }

        public string Filter1Offset
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter1Offset);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter1Offset, value);
            }
        }

        public string Filter2Enabled
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter2Enabled);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter2Enabled, value);
            }
        }

        public string Filter2Length
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter2Length);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter2Length, value);
            }
        }

        public string Filter2Mask
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter2Mask);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter2Mask, value);
            }
        }

        public string Filter2Offset
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter2Offset);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter2Offset, value);
            }
        }

        public string Filter3Enabled
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter3Enabled);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter3Enabled, value);
            }
        }

        public string Filter3Length
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter3Length);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter3Length, value);
            }
        }

        public string Filter3Mask
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter3Mask);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter3Mask, value);
            }
        }

        public string Filter3Offset
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter3Offset);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter3Offset, value);
            }
        }

        public string Filter4Enabled
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter4Enabled);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter4Enabled, value);
            }
        }

        public string Filter4Length
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter4Length);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter4Length, value);
            }
        }

        public string Filter4Mask
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter4Mask);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter4Mask, value);
            }
        }

        public string Filter4Offset
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter4Offset);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter4Offset, value);
            }
        }

        public string Filter5Enabled
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter5Enabled);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter5Enabled, value);
            }
        }

        public string Filter5Length
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter5Length);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter5Length, value);
            }
        }

        public string Filter5Mask
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter5Mask);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter5Mask, value);
            }
        }

        public string Filter5Offset
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter5Offset);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter5Offset, value);
            }
        }

        public string Filter6Enabled
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter6Enabled);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter6Enabled, value);
            }
        }

        public string Filter6Length
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter6Length);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter6Length, value);
            }
        }

        public string Filter6Mask
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter6Mask);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter6Mask, value);
            }
        }

        public string Filter6Offset
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter6Offset);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter6Offset, value);
            }
        }

        public string Filter7Enabled
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter7Enabled);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter7Enabled, value);
            }
        }

        public string Filter7Length
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter7Length);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter7Length, value);
            }
        }

        public string Filter7Mask
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter7Mask);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter7Mask, value);
            }
        }

        public string Filter7Offset
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter7Offset);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter7Offset, value);
            }
        }

        /// <summary>
        /// Filter 8 is the last numbered filter. No code here loops over filters, so each property
        /// names its key directly, and a ninth filter would need new keys and properties.
        /// </summary>
        public string Filter8Enabled
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter8Enabled);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter8Enabled, value);
            }
        }

        public string Filter8Length
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter8Length);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter8Length, value);
            }
        }

        public string Filter8Mask
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter8Mask);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter8Mask, value);
            }
        }

        public string Filter8Offset
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filter8Offset);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filter8Offset, value);
            }
        }

        /// <summary>
        /// A separate key from every FilterNEnabled; this class never combines the master switch
        /// with the per-filter ones.
        /// </summary>
        public string FilteringEnabled
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filteringEnabled);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filteringEnabled, value);
            }
        }

        /// <summary>
        /// Shares a name prefix with FilteringTruncatedTagEpcLength, but each property touches only
        /// its own key.
        /// </summary>
        public string FilteringTruncatedEpcResponse
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filteringTruncatedEpcResponse);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filteringTruncatedEpcResponse, value);
            }
        }

        public string FilteringTruncatedTagEpcLength
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filteringTruncatedTagEpcLength);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filteringTruncatedTagEpcLength, value);
            }
        }

        /// <summary>
        /// Text stored as given; unrelated in this class to the session enums.
        /// </summary>
        public string FilteringUseSession
        {
            get
            {
                try
                {
                    return m_dataManager.Get(filteringUseSession);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(filteringUseSession, value);
            }
        }

        /// <summary>
        /// Read-only. The only way this class sends the matching value is as the data_1_length
        /// argument of PhysicalSet.
        /// </summary>
        public string PhysicalDataLength
        {
            get
            {
                try
                {
                    return m_dataManager.Get(physicalDataLength);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Read-only, like the other physical getters apart from PhysicalModulationDepth;
        /// PhysicalSet's interrogator_mode argument carries the matching input.
        /// </summary>
        public string PhysicalInterrogatorMode
        {
            get
            {
                try
                {
                    return m_dataManager.Get(physicalInterrogatorMode);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// The only physical property with a setter. Assigning it calls DataManager.Set for this
        /// single key, whereas PhysicalSet sends modulation_depth together with seven other inputs
        /// in one Exec.
        /// </summary>
        public string PhysicalModulationDepth
        {
            get
            {
                try
                {
                    return m_dataManager.Get(physicalModulationDepth);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(physicalModulationDepth, value);
            }
        }

        /// <summary>
        /// Read-only; pilot_tone reaches DataManager only through PhysicalSet.
        /// </summary>
        public string PhysicalPilotTone
        {
            get
            {
                try
                {
                    return m_dataManager.Get(physicalPilotTone);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }

        public string PhysicalReturnLinkFreq
        {
            get
            {
                try
                {
                    return m_dataManager.Get(physicalReturnLinkFreq);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }

        public string PhysicalRtModulation
        {
            get
            {
                try
                {
                    return m_dataManager.Get(physicalRtModulation);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// physicalSettings has no setter and no PhysicalSet argument, so this class can only read
        /// it.
        /// </summary>
        public string PhysicalSettings
        {
            get
            {
                try
                {
                    return m_dataManager.Get(physicalSettings);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Read-only; tari is the first input PhysicalSet adds.
        /// </summary>
        public string PhysicalTari
        {
            get
            {
                try
                {
                    return m_dataManager.Get(physicalTari);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }

        public string PhysicalTrEncoding
        {
            get
            {
                try
                {
                    return m_dataManager.Get(physicalTrEncoding);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the lock status of the tag
        /// </summary>
        public string LockStatus
        {
            // Returns the cached m_lockStatus without calling DataManager, so reading it never
            // throws and never touches m_lastErrorMessage.
            get
            {
                return m_lockStatus;
            }
        }


        /// <summary>
        /// Linear scan with exact, case-sensitive equality. "tgt_b" matches at t = 1 and returns
        /// TGT_B, while "TGT_B", " tgt_b" or null match nothing and return INVALID. It never
        /// throws, so the property's catch only handles failures from Get.
        /// </summary>
        public static ControlQueryTargetTypes ConvertToControlQueryTargetTypes( string value )
        {
            for ( int t = 0; t < _controlQueryTargetNames.Length; t++ )
                if( value == _controlQueryTargetNames[ t ] )
                    return ( ControlQueryTargetTypes ) t;

            return ControlQueryTargetTypes.INVALID;
        }

        /// <summary>
        /// The getter returns INVALID both when Get throws and when the stored text is not a known
        /// name. Only the first case updates m_lastErrorMessage, which is how a caller can tell
        /// them apart.
        /// </summary>
        public ControlQueryTargetTypes ControlQueryTarget
        {
            get
            {
                try
                {
                    // Get's result goes straight to the converter; a null here simply yields
                    // INVALID.
                    string enumString = m_dataManager.Get(controlQueryTarget);
                    return ConvertToControlQueryTargetTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    // INVALID is the catch-all failure value, which is why it must stay last and
                    // have no entry in the name array.
                    return ControlQueryTargetTypes.INVALID;
                }
            }
            set
            {
                // Casting to int rejects INVALID itself and any out-of-range value made by casting
                // an integer to the enum, such as (ControlQueryTargetTypes)5 or -1, before it can
                // index past the name array. Failures here throw
                // Welrivio.Driver.ConnectionException, fully qualified because that namespace is
                // not imported, and no key is written.
                if( ( int ) value >= 0 && ( int ) value < ( int ) ControlQueryTargetTypes.INVALID )
                    m_dataManager.Set( controlQueryTarget, _controlQueryTargetNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc control query target specified" );
            }
        }


        /// <summary>
        /// Example: "session_3" matches at t = 3 and returns SESSION_3, while "session_4" finds no
        /// match and returns INVALID, ordinal 4.
        /// </summary>
        public static ControlSessionIdTypes ConvertToControlSessionIdTypes( string value )
        {
            for ( int t = 0; t < _controlSessionIdNames.Length; t++ )
                if ( value == _controlSessionIdNames[ t ] )
                    return ( ControlSessionIdTypes ) t;

            return ControlSessionIdTypes.INVALID;
        }

        /// <summary>
        /// Shares its converter and name array with both antenna session properties, so any change
        /// to ControlSessionIdTypes affects all three keys at once.
        /// </summary>
        public ControlSessionIdTypes ControlSessionId
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(controlSessionId);
                    return ConvertToControlSessionIdTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return ControlSessionIdTypes.INVALID;
                }
            }
            set
            {
                // Accepts SESSION_0 to SESSION_3 (ordinals 0 to 3); 4 (INVALID) or anything
                // outside that range throws.
                if( ( int ) value >= 0 && ( int ) value < ( int ) ControlSessionIdTypes.INVALID )
                    m_dataManager.Set( controlSessionId, _controlSessionIdNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc control session id specified" );
            }
        }

        /// <summary>
        /// Same pattern as ControlSessionId but for antenna 1's key. The exception text names
        /// antenna 1 so a caller can tell which setter failed.
        /// </summary>
        public ControlSessionIdTypes ControlAntenna1SessionId
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(controlAntenna1SessionId);
                    return ConvertToControlSessionIdTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return ControlSessionIdTypes.INVALID;
                }
            }
            set
            {
                if( ( int ) value >= 0 && ( int ) value < ( int ) ControlSessionIdTypes.INVALID )
                    m_dataManager.Set( controlAntenna1SessionId, _controlSessionIdNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc control antenna 1 session id specified" );
            }
        }

        /// <summary>
        /// Antenna 2's copy of the pattern; per-antenna session keys exist here only for antennas 1
        /// and 2.
        /// </summary>
        public ControlSessionIdTypes ControlAntenna2SessionId
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(controlAntenna2SessionId);
                    return ConvertToControlSessionIdTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return ControlSessionIdTypes.INVALID;
                }
            }
            set
            {
                if( ( int ) value >= 0 && ( int ) value < ( int ) ControlSessionIdTypes.INVALID )
                    m_dataManager.Set( controlAntenna2SessionId, _controlSessionIdNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc control antenna 2 session id specified" );
            }
        }


		/// <summary>
		/// Scans the eight names. "negate_nothing" matches at t = 3 and returns NEGATE_NOTHING,
		/// while "invalid" matches nothing, because INVALID has no array entry, and returns
		/// INVALID.
		/// </summary>
		public static FilterActionTypes ConvertToFilterActionTypes( string value )
		{
			for ( int t = 0; t < _filterActionNames.Length; t++ )
				if ( value == _filterActionNames[ t ] )
					return ( FilterActionTypes ) t;

			return FilterActionTypes.INVALID;
		}

        /// <summary>
        /// Filters 1 to 8 share this converter and name array; only the key and the exception text
        /// differ between their action properties.
        /// </summary>
        public FilterActionTypes Filter1Action
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter1Action);
                    return ConvertToFilterActionTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return FilterActionTypes.INVALID;
                }
            }
            set
            {
				// The accepted range is 0 to 7; FilterActionTypes.INVALID (8) throws and writes
				// nothing.
				if ( ( int ) value >= 0 && ( int ) value < ( int ) FilterActionTypes.INVALID )
					m_dataManager.Set( filter1Action, _filterActionNames[ ( int ) value ] );
				else
					throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 1 action specified" );
            }
        }

        /// <summary>
        /// A member written through this setter decodes back to the same member, provided Get
        /// returns the text that Set stored, since both directions use _filterActionNames.
        /// </summary>
        public FilterActionTypes Filter2Action
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter2Action);
                    return ConvertToFilterActionTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return FilterActionTypes.INVALID;
                }
            }
            set
            {
				if ( ( int ) value >= 0 && ( int ) value < ( int ) FilterActionTypes.INVALID )
					m_dataManager.Set( filter2Action, _filterActionNames[ ( int ) value ] );
				else
					throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 2 action specified" );
            }
        }

        public FilterActionTypes Filter3Action
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter3Action);
                    return ConvertToFilterActionTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return FilterActionTypes.INVALID;
                }
            }
            set
            {
				if ( ( int ) value >= 0 && ( int ) value < ( int ) FilterActionTypes.INVALID )
					m_dataManager.Set( filter3Action, _filterActionNames[ ( int ) value ] );
				else
					throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 3 action specified" );
            }
        }

        public FilterActionTypes Filter4Action
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter4Action);
                    return ConvertToFilterActionTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return FilterActionTypes.INVALID;
                }
            }
            set
            {
				if ( ( int ) value >= 0 && ( int ) value < ( int ) FilterActionTypes.INVALID )
					m_dataManager.Set( filter4Action, _filterActionNames[ ( int ) value ] );
				else
					throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 4 action specified" );
            }
        }

        public FilterActionTypes Filter5Action
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter5Action);
                    return ConvertToFilterActionTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return FilterActionTypes.INVALID;
                }
            }
            set
            {
				if ( ( int ) value >= 0 && ( int ) value < ( int ) FilterActionTypes.INVALID )
					m_dataManager.Set( filter5Action, _filterActionNames[ ( int ) value ] );
				else
					throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 5 action specified" );
            }
        }

        public FilterActionTypes Filter6Action
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter6Action);
                    return ConvertToFilterActionTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return FilterActionTypes.INVALID;
                }
            }
            set
            {
				if ( ( int ) value >= 0 && ( int ) value < ( int ) FilterActionTypes.INVALID )
					m_dataManager.Set( filter6Action, _filterActionNames[ ( int ) value ] );
				else
					throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 6 action specified" );
            }
        }

        public FilterActionTypes Filter7Action
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter7Action);
                    return ConvertToFilterActionTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return FilterActionTypes.INVALID;
                }
            }
            set
            {
				if ( ( int ) value >= 0 && ( int ) value < ( int ) FilterActionTypes.INVALID )
					m_dataManager.Set( filter7Action, _filterActionNames[ ( int ) value ] );
				else
					throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 7 action specified" );
            }
        }

        public FilterActionTypes Filter8Action
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter8Action);
                    return ConvertToFilterActionTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return FilterActionTypes.INVALID;
                }
            }
            set
            {
				if ( ( int ) value >= 0 && ( int ) value < ( int ) FilterActionTypes.INVALID )
					m_dataManager.Set( filter8Action, _filterActionNames[ ( int ) value ] );
				else
					throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 8 action specified" );
            }
        }


        /// <summary>
        /// Scans the five names. "not_used" returns NOT_USED (4) and "membank_tid" returns
        /// MEMBANK_TID (2); anything else, including null, returns INVALID (5).
        /// </summary>
        public static MemBankTypes ConvertToMemBankTypes( string value )
        {
            for ( int t = 0; t < _memBankNames.Length; t++ )
                if ( value == _memBankNames[ t ] )
                    return ( MemBankTypes ) t;

            return MemBankTypes.INVALID;
        }

        /// <summary>
        /// Uses the same enum as the per-filter mem bank properties, so it accepts and returns the
        /// same five names.
        /// </summary>
        public MemBankTypes ControlMemBankForSelection
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(controlMemBankForSelection);
                    return ConvertToMemBankTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return MemBankTypes.INVALID;
                }
            }
            set
            {
                // Accepts 0 to 4, so NOT_USED can be written; only INVALID and out-of-range casts
                // throw.
                if( ( int ) value >= 0 && ( int ) value < ( int ) MemBankTypes.INVALID )
                    m_dataManager.Set( controlMemBankForSelection, _memBankNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc control mem bank for selection specified" );
            }
        }

        /// <summary>
        /// ControlMemBankForSelection and the mem bank properties of filters 1 to 8 differ only by
        /// key and exception message.
        /// </summary>
        public MemBankTypes Filter1MemBank
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter1MemBank);
                    return ConvertToMemBankTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return MemBankTypes.INVALID;
                }
            }
            set
            {
                // As with the other enum setters, a rejected value throws before DataManager.Set
                // is called, so the stored value stays unchanged.
                if( ( int ) value >= 0 && ( int ) value < ( int ) MemBankTypes.INVALID )
                    m_dataManager.Set( filter1MemBank, _memBankNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 1 mem bank specified" );
            }
        }

        public MemBankTypes Filter2MemBank
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter2MemBank);
                    return ConvertToMemBankTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return MemBankTypes.INVALID;
                }
            }
            set
            {
                if( ( int ) value >= 0 && ( int ) value < ( int ) MemBankTypes.INVALID )
                    m_dataManager.Set( filter2MemBank, _memBankNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 2 mem bank specified" );
            }
        }

        public MemBankTypes Filter3MemBank
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter3MemBank);
                    return ConvertToMemBankTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return MemBankTypes.INVALID;
                }
            }
            set
            {
                if( ( int ) value >= 0 && ( int ) value < ( int ) MemBankTypes.INVALID )
                    m_dataManager.Set( filter3MemBank, _memBankNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 3 mem bank specified" );
            }
        }

        public MemBankTypes Filter4MemBank
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter4MemBank);
                    return ConvertToMemBankTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return MemBankTypes.INVALID;
                }
            }
            set
            {
                if( ( int ) value >= 0 && ( int ) value < ( int ) MemBankTypes.INVALID )
                    m_dataManager.Set( filter4MemBank, _memBankNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 4 mem bank specified" );
            }
        }

        public MemBankTypes Filter5MemBank
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter5MemBank);
                    return ConvertToMemBankTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return MemBankTypes.INVALID;
                }
            }
            set
            {
                if( ( int ) value >= 0 && ( int ) value < ( int ) MemBankTypes.INVALID )
                    m_dataManager.Set( filter5MemBank, _memBankNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 5 mem bank specified" );
            }
        }

        public MemBankTypes Filter6MemBank
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter6MemBank);
                    return ConvertToMemBankTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return MemBankTypes.INVALID;
                }
            }
            set
            {
                if( ( int ) value >= 0 && ( int ) value < ( int ) MemBankTypes.INVALID )
                    m_dataManager.Set( filter6MemBank, _memBankNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 6 mem bank specified" );
            }
        }

        public MemBankTypes Filter7MemBank
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter7MemBank);
                    return ConvertToMemBankTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return MemBankTypes.INVALID;
                }
            }
            set
            {
                if( ( int ) value >= 0 && ( int ) value < ( int ) MemBankTypes.INVALID )
                    m_dataManager.Set( filter7MemBank, _memBankNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 7 mem bank specified" );
            }
        }

        /// <summary>
        /// The last per-filter mem bank property; it follows the same range rule, 0 to 4 accepted
        /// and the rest thrown.
        /// </summary>
        public MemBankTypes Filter8MemBank
        {
            get
            {
                try
                {
                    string enumString = m_dataManager.Get(filter8MemBank);
                    return ConvertToMemBankTypes(enumString);
                }
                catch (Exception exception)
                {
                    m_lastErrorMessage = exception.Message;
                    return MemBankTypes.INVALID;
                }
            }
            set
            {
                if( ( int ) value >= 0 && ( int ) value < ( int ) MemBankTypes.INVALID )
                    m_dataManager.Set( filter8MemBank, _memBankNames[ ( int ) value ] );
                else
                    throw new Welrivio.Driver.ConnectionException( "Invalid protocol isoc filter 8 mem bank specified" );
            }
        }

        #endregion

        /// <summary>
        /// Passes dataManager to BaseManager. Every member here then works through the inherited
        /// m_dataManager, which this class never assigns itself; m_lockStatus starts null.
        /// </summary>
        public ProtocolIsoc(DataManager dataManager)
            : base(dataManager)
        {
        }

        #region Command methods

        /// <summary>
        /// This command requests that the UHF transponder(s) in the field perform a Block Erase
        /// procedure, as specified in ISO/IEC 18000-6, Type C.This command is often considered to be
        /// part of the “tag kill” procedure.
        /// </summary>
        public bool BlockErase(string tag_id, string pwd, string mem_bank, string word_ptr, string word_count, string antenna)
        {
            try
            {
                // A new collection is built for each call, so inputs from one command never carry
                // over to the next. NameValueCollection stores null values, so a null argument is
                // sent as a null entry under its key rather than left out.
                NameValueCollection inputPairs = new NameValueCollection();

                inputPairs["tag_id"] = tag_id;
                inputPairs["pwd"] = pwd;
                inputPairs["mem_bank"] = mem_bank;
                inputPairs["word_ptr"] = word_ptr;
                inputPairs["word_count"] = word_count;
                inputPairs["antenna"] = antenna;

                // The Hashtable returned by Exec is ignored; success means only that Exec did not
                // throw.
                m_dataManager.Exec(blockErase, inputPairs);

                return true;
            }
            catch (Exception exception)
            {
                // Any exception, including one caused by a bad argument, ends up as false with its
                // message in m_lastErrorMessage; nothing is rethrown.
                m_lastErrorMessage = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// This command sends the UHF transponder(s) in the field specified data in the form of valid or
        /// invalid preambles.
        /// </summary>
        public bool ConfTest(string command, string data, string num_bits, string antenna)
        {
            // num_bits is sent as text; nothing here checks it against the length of data.
            try
            {
                NameValueCollection inputPairs = new NameValueCollection();

                inputPairs["command"] = command;
                inputPairs["data"] = data;
                inputPairs["num_bits"] = num_bits;
                inputPairs["antenna"] = antenna;

                m_dataManager.Exec(confTest, inputPairs);

                return true;
            }
            catch (Exception exception)
            {
                m_lastErrorMessage = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// All eight inputs go in one Exec call, so a caller who wants to change one value still
        /// passes all eight, and each null argument is sent as a null entry.
        /// </summary>
        public bool PhysicalSet(string tari, string data_1_length, string return_link_freq, string interrogator_mode, string pilot_tone, string tr_encoding, string rt_modulation, string modulation_depth)
        {
            try
            {
                NameValueCollection inputPairs = new NameValueCollection();

                inputPairs["tari"] = tari;
                inputPairs["data_1_length"] = data_1_length;
                inputPairs["return_link_freq"] = return_link_freq;
                inputPairs["interrogator_mode"] = interrogator_mode;
                inputPairs["pilot_tone"] = pilot_tone;
                inputPairs["tr_encoding"] = tr_encoding;
                inputPairs["rt_modulation"] = rt_modulation;
                inputPairs["modulation_depth"] = modulation_depth;

                // Like the other bool commands, only whether Exec throws decides the return value.
                m_dataManager.Exec(physicalSet, inputPairs);

                return true;
            }
            catch (Exception exception)
            {
                m_lastErrorMessage = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// data is passed as a single string; this method does not split it into words or check it
        /// against word_ptr.
        /// </summary>
        public bool Write(string tag_id, string pwd, string mem_bank, string word_ptr, string data, string antenna)
        {
            try
            {
                NameValueCollection inputPairs = new NameValueCollection();

                inputPairs["tag_id"] = tag_id;
                inputPairs["pwd"] = pwd;
                inputPairs["mem_bank"] = mem_bank;
                inputPairs["word_ptr"] = word_ptr;
                inputPairs["data"] = data;
                inputPairs["antenna"] = antenna;

                m_dataManager.Exec(write, inputPairs);

                return true;
            }
            catch (Exception exception)
            {
                m_lastErrorMessage = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// Unlike the other commands, Read returns data. It sends the same six inputs as BlockErase
        /// and returns the first value of Exec's result as a string, or null on any failure.
        /// </summary>
        public string Read(string tag_id, string pwd, string mem_bank, string word_ptr, string word_count, string antenna)
        {
            try
            {
                NameValueCollection inputPairs = new NameValueCollection();

                inputPairs["tag_id"] = tag_id;
                inputPairs["pwd"] = pwd;
                inputPairs["mem_bank"] = mem_bank;
                inputPairs["word_ptr"] = word_ptr;
                inputPairs["word_count"] = word_count;
                inputPairs["antenna"] = antenna;

                // Read is one of only two commands here that keep Exec's Hashtable; BlockPermalock
                // is the other.
                Hashtable result = m_dataManager.Exec(read, inputPairs);

                // The cast to string throws InvalidCastException if the first value has another
                // type. That is caught below and becomes null, the same result as a failed Exec.
                return (string)GetFirstValue(result);
            }
            catch (Exception exception)
            {
                m_lastErrorMessage = exception.Message;
                // null is the only failure signal here, and the reason is in m_lastErrorMessage.
                return null;
            }
        }

        /// <summary>
        /// Sends eight inputs and also updates m_lockStatus, which LockStatus exposes after the
        /// call.
        /// </summary>
        public bool BlockPermalock(string tag_id, string pwd, string mem_bank, string block_ptr, string block_range, string llock, string mask, string antenna)
        {
            try
            {
                NameValueCollection inputPairs = new NameValueCollection();

                inputPairs["tag_id"] = tag_id;
                inputPairs["pwd"] = pwd;
                inputPairs["mem_bank"] = mem_bank;
                inputPairs["block_ptr"] = block_ptr;
                inputPairs["block_range"] = block_range;
                // lock is a C# keyword, so the parameter is named llock, but the key DataManager
                // receives is "lock".
                inputPairs["lock"] = llock;
                inputPairs["mask"] = mask;
                inputPairs["antenna"] = antenna;

                Hashtable result = m_dataManager.Exec(blockPermalock, inputPairs);

                // An empty result leaves m_lockStatus untouched, keeping any earlier status, yet
                // the call still returns true. A null result would throw on Count and be reported
                // as false.
                if (result.Count > 0)
                {
                    // If this cast throws, the method returns false even though Exec had already
                    // completed, and m_lockStatus keeps its old value.
                    m_lockStatus = (string) GetFirstValue(result);
                }

                // true means Exec and any status update both finished without an exception.
                return true;
            }
            catch (Exception exception)
            {
                m_lastErrorMessage = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// The password input here is named kill_pwd, not pwd as in the other tag commands.
        /// </summary>
        public bool Recomm(string tag_id, string kill_pwd, string recomm, string antenna)
        {
            try
            {
                NameValueCollection inputPairs = new NameValueCollection();

                inputPairs["tag_id"] = tag_id;
                inputPairs["kill_pwd"] = kill_pwd;
                inputPairs["recomm"] = recomm;
                inputPairs["antenna"] = antenna;

                // The parameter recomm hides the static key field of the same name, so the field
                // is reached through the class name. Without that qualifier the caller's argument
                // would be sent as the command key.
                m_dataManager.Exec(ProtocolIsoc.recomm, inputPairs);

                return true;
            }
            catch (Exception exception)
            {
                m_lastErrorMessage = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// timeout is sent as text. Nothing in this class records that a sequence was started, so
        /// CmdSeqStart and CmdSeqEnd can be called in any order or without each other.
        /// </summary>
        public bool CmdSeqStart(string tag_id, string antenna, string timeout)
        {
            try
            {
                NameValueCollection inputPairs = new NameValueCollection();

                inputPairs["tag_id"] = tag_id;
                inputPairs["antenna"] = antenna;
                inputPairs["timeout"] = timeout;

                // The result is ignored; any sequence state is kept outside this class.
                m_dataManager.Exec(cmdSeqStart, inputPairs);

                return true;
            }
            catch (Exception exception)
            {
                m_lastErrorMessage = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// The only command here that sends a single input, antenna.
        /// </summary>
        public bool CmdSeqEnd(string antenna)
        {
            try
            {
                NameValueCollection inputPairs = new NameValueCollection();

                inputPairs["antenna"] = antenna;

                m_dataManager.Exec(cmdSeqEnd, inputPairs);

                return true;
            }
            catch (Exception exception)
            {
                m_lastErrorMessage = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends tag_id, pwd, antenna and read_lock, with no mem_bank input unlike Read and Write,
        /// and ignores Exec's result like the other bool commands.
        /// </summary>
        public bool AlienBlockReadLock(string tag_id, string pwd, string antenna, string read_lock)
        {
            try
            {
                NameValueCollection inputPairs = new NameValueCollection();

                inputPairs["tag_id"] = tag_id;
                inputPairs["pwd"] = pwd;
                inputPairs["antenna"] = antenna;
                inputPairs["read_lock"] = read_lock;

                // Success again means only that Exec did not throw; the result table is discarded.
                m_dataManager.Exec(alienBlockReadLock, inputPairs);

                return true;
            }
            catch (Exception exception)
            {
                m_lastErrorMessage = exception.Message;
                return false;
            }
        }
        #endregion
    }
}
