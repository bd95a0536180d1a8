/*
 * Wraps the modem's supertag protocol settings as properties over dotted keys, reading through
 * m_dataManager.Get and writing through m_dataManager.Set. Most settings pass through as plain
 * strings. The return link frequency and sensitivity are translated between an enum and the
 * lowercase names stored under their keys, using name arrays whose positions match the enum
 * values. Getters catch failures, record the message in m_lastErrorMessage and return null or
 * INVALID. Setters let exceptions from Set through and reject enum values outside the named range
 * with a ConnectionException.
 */
using System;
using Welrivio.Data;
using Welrivio.Driver;

namespace Welrivio.VB.Mapping.Modem
{
    public class ProtocolSupertag : BaseManager
    {
        /// <summary>
        /// LF64 and LF256 are 0 and 1 and index _physicalReturnLinkFreqNames. INVALID is 2, one
        /// past the end of that array, so it has no name; it is what the converter and getter
        /// return when nothing matches.
        /// </summary>
        public enum PhysicalReturnLinkFreqTypes
        {
            LF64,
            LF256,
            INVALID
        }

        /// <summary>
        /// HIGH, MID and LOW are 0 to 2 and match _physicalSensitivityNames by position; INVALID is
        /// 3 and has no name.
        /// </summary>
        public enum PhysicalSensitivityTypes
        {
            HIGH,
            MID,
            LOW,
            INVALID
        }

        public static string s_controlDisplayTagCrc = "modem.protocol.supertag.control.display_tag_crc";
        public static string s_controlDwellTime = "modem.protocol.supertag.control.dwell_time";
        public static string s_controlEnableCrcCheck = "modem.protocol.supertag.control.enable_crc_check";
        public static string s_controlMinDwellTime = "modem.protocol.supertag.control.min_dwell_time";
        public static string s_controlTxAtten = "modem.protocol.supertag.control.tx_atten";
        public static string s_physicalMaxDemodDist = "modem.protocol.supertag.physical.max_demod_dist";
        public static string s_physicalReturnLinkFreq = "modem.protocol.supertag.physical.return_link_freq";

        /// <summary>
        /// This order must stay in step with PhysicalReturnLinkFreqTypes, because the enum value is
        /// used directly as the array index in both directions. Adding a name also means adding an
        /// enum member before INVALID and raising the setter's upper bound of 2.
        /// </summary>
        private static string[] _physicalReturnLinkFreqNames = new string[]
    {
      "lf64",
      "lf256"
    };

        public static string s_physicalSensitivity = "modem.protocol.supertag.physical.sensitivity";

        /// <summary>
        /// Positions must match PhysicalSensitivityTypes. A new name also needs a new enum member
        /// before INVALID and a higher setter bound than 3.
        /// </summary>
        private static string[] _physicalSensitivityNames = new string[]
    {
      "high",
      "mid",
      "low"
    };

        /// <summary>
        /// This and the string settings that follow pass values through unchanged: null with the
        /// message recorded when Get fails, and an uncaught exception when Set fails.
        /// </summary>
        public string ControlDisplayTagCrc
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(ProtocolSupertag.s_controlDisplayTagCrc);
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return (string)null;
                }
            }
            set
            {
                this.m_dataManager.Set(ProtocolSupertag.s_controlDisplayTagCrc, value);
            }
        }

        public string ControlDwellTime
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(ProtocolSupertag.s_controlDwellTime);
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return (string)null;
                }
            }
            set
            {
                this.m_dataManager.Set(ProtocolSupertag.s_controlDwellTime, value);
            }
        }

        public string ControlEnableCrcCheck
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(ProtocolSupertag.s_controlEnableCrcCheck);
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return (string)null;
                }
            }
            set
            {
                this.m_dataManager.Set(ProtocolSupertag.s_controlEnableCrcCheck, value);
            }
        }

        public string ControlMinDwellTime
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(ProtocolSupertag.s_controlMinDwellTime);
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return (string)null;
                }
            }
            set
            {
                this.m_dataManager.Set(ProtocolSupertag.s_controlMinDwellTime, value);
            }
        }

        public string ControlTxAtten
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(ProtocolSupertag.s_controlTxAtten);
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return (string)null;
                }
            }
            set
            {
                this.m_dataManager.Set(ProtocolSupertag.s_controlTxAtten, value);
            }
        }

        public string PhysicalMaxDemodDist
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(ProtocolSupertag.s_physicalMaxDemodDist);
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return (string)null;
                }
            }
            set
            {
                this.m_dataManager.Set(ProtocolSupertag.s_physicalMaxDemodDist, value);
            }
        }

        /// <summary>
        /// A linear, case-sensitive search that returns the position of the first match. For
        /// example, "lf256" gives 1, which is LF256, while "LF256", an empty string or null match
        /// nothing and give INVALID.
        /// </summary>
        public static ProtocolSupertag.PhysicalReturnLinkFreqTypes ConvertToPhysicalReturnLinkFreqTypes(string value)
        {
            for (int index = 0; index < ProtocolSupertag._physicalReturnLinkFreqNames.Length; ++index)
            {
                if (value == ProtocolSupertag._physicalReturnLinkFreqNames[index])
                    return (ProtocolSupertag.PhysicalReturnLinkFreqTypes)index;
            }
            return ProtocolSupertag.PhysicalReturnLinkFreqTypes.INVALID;
        }

        /// <summary>
        /// INVALID comes back both when Get throws and when the stored text is not a known name.
        /// Only the first case updates m_lastErrorMessage.
        /// </summary>
        public ProtocolSupertag.PhysicalReturnLinkFreqTypes PhysicalReturnLinkFreq
        {
            get
            {
                try
                {
                    return ProtocolSupertag.ConvertToPhysicalReturnLinkFreqTypes(this.m_dataManager.Get(ProtocolSupertag.s_physicalReturnLinkFreq));
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return ProtocolSupertag.PhysicalReturnLinkFreqTypes.INVALID;
                }
            }
            set
            {
                // The bounds equal the name array's length. INVALID (2), or any other integer cast
                // to the enum, is refused before the array is indexed. For example, LF64 is 0 and
                // is stored as "lf64".
                if ((int)value >= 0 && (int)value < 2)
                {
                    this.m_dataManager.Set(ProtocolSupertag.s_physicalReturnLinkFreq, ProtocolSupertag._physicalReturnLinkFreqNames[(int)value]);
                }
                else
                {
                    ConnectionException connectionException = new ConnectionException("Invalid protocol supertag physical return link freq specified");
                    throw connectionException;
                }
            }
        }

        /// <summary>
        /// Same lookup as for the return link frequency: "mid" gives MID (1), and any other text,
        /// including null, gives INVALID.
        /// </summary>
        public static ProtocolSupertag.PhysicalSensitivityTypes ConvertToPhysicalSensitivityTypes(string value)
        {
            for (int index = 0; index < ProtocolSupertag._physicalSensitivityNames.Length; ++index)
            {
                if (value == ProtocolSupertag._physicalSensitivityNames[index])
                    return (ProtocolSupertag.PhysicalSensitivityTypes)index;
            }
            return ProtocolSupertag.PhysicalSensitivityTypes.INVALID;
        }

        /// <summary>
        /// As with the return link frequency, INVALID means either a failed read or an unknown
        /// stored name.
        /// </summary>
        public ProtocolSupertag.PhysicalSensitivityTypes PhysicalSensitivity
        {
            get
            {
                try
                {
                    return ProtocolSupertag.ConvertToPhysicalSensitivityTypes(this.m_dataManager.Get(ProtocolSupertag.s_physicalSensitivity));
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return ProtocolSupertag.PhysicalSensitivityTypes.INVALID;
                }
            }
            set
            {
                // MID is 1 and is written as "mid". INVALID (3) and values outside 0 to 2 fail
                // this check and throw instead of reaching Set.
                if ((int)value >= 0 && (int)value < 3)
                {
                    this.m_dataManager.Set(ProtocolSupertag.s_physicalSensitivity, ProtocolSupertag._physicalSensitivityNames[(int)value]);
                }
                else
                {
                    ConnectionException connectionException = new ConnectionException("Invalid protocol supertag physical sensitivity specified");
                    throw connectionException;
                }
            }
        }

        public ProtocolSupertag(DataManager dataManager)
            : base(dataManager)
        {
        }
    }
}
