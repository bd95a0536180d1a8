/*
 * Exposes setup settings from a data manager as typed properties, each bound to a dotted key held
 * in a public static string field. Each getter calls m_dataManager.Get inside try/catch. On an
 * exception it stores the message in m_lastErrorMessage and returns a fallback (null, INVALID or
 * NONE) instead of throwing, so callers must check that field to tell a failure from an absent
 * value. Setters call Set with no catch, so their exceptions propagate. Operating mode, tag volume
 * and protocols are translated between enums and text tokens through private lookup tables, and
 * out-of-range enum values throw Driver.ConnectionException on set.
 */
using System;
using System.Collections.Generic;
using Welrivio.Utilities;

namespace Welrivio.VB.Mapping
{
    public class SetupManager : BaseManager
    {
        /// <summary>
        /// The key fields are public static and not readonly, so reassigning one sends every
        /// instance's property to a different key.
        /// </summary>
        public static string s_defaultLoginLevel = "setup.default_login_level";
        public string DefaultLoginLevel
        {
            get
            {
                try
                {
                    // The stored text is returned unchanged, with no check or parsing.
                    return m_dataManager.Get(s_defaultLoginLevel);
                }
                catch (Exception ex)
                {
                    // Only the message is kept, and it overwrites any earlier one; a later
                    // successful get does not clear it.
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                // Unlike the getter, this has no try/catch, so an exception from Set reaches the
                // caller; the value is passed on without any check.
                m_dataManager.Set(s_defaultLoginLevel, value);
            }
        }


        public static string s_installType = "setup.install_type";
        public string InstallType
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_installType);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set 
            {
                m_dataManager.Set(s_installType, value); 
            }
        }


        public static string s_region = "setup.region";
        public string Region
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_region);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set 
            {
                m_dataManager.Set(s_region, value); 
            }
        }

        public static string s_subRegion = "setup.sub_region";
        public string SubRegion
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_subRegion);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set 
            {
                m_dataManager.Set(s_subRegion, value);
            }
        }

        /// <summary>
        /// SubRegionClass, ValidRegions and ValidSubRegions have only getters here, so this class
        /// cannot write those keys.
        /// </summary>
        public static string s_subRegionClass = "setup.sub_region_class";
        public string SubRegionClass
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_subRegionClass);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public static string s_validRegions = "setup.valid_regions";
        public string ValidRegions
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_validRegions);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public static string s_validSubRegions = "setup.valid_sub_regions";
        public string ValidSubRegions
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_validSubRegions);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// The frequencies come back as one raw string; splitting or parsing them is left to the
        /// caller.
        /// </summary>
        public static string s_advancedPreferredFrequencies = "setup.advanced.preferred_frequencies";
        public string AdvancedPreferredFrequencies
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_advancedPreferredFrequencies);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set 
            {
                m_dataManager.Set(s_advancedPreferredFrequencies, value); 
            }
        }


        public static string s_operatingMode = "setup.operating_mode";
        public enum OperatingModeTypes
        {
            STANDBY,
            ACTIVE,
            INVALID
        }
        /// <summary>
        /// Each name's index must equal its enum value: 0 is "standby", 1 is "active". INVALID (2)
        /// has no entry, and that gap is what bounds the setter's range check.
        /// </summary>
        private static string[] _operatingModeNames = new string[] { "standby", "active" };
        /// <summary>
        /// Linear search with exact, case-sensitive matching. "Active", null or any unknown text
        /// all return INVALID.
        /// </summary>
        public static OperatingModeTypes ConvertToOperatingModeTypes(string value)
        {
            for (int i = 0; i < _operatingModeNames.Length; i++)
            {
                if (value == _operatingModeNames[i])
                {
                    return (OperatingModeTypes)i;
                }
            }
            return OperatingModeTypes.INVALID;
        }
        public OperatingModeTypes OperatingMode
        {
            get
            {
                try
                {
                    // A missing or unknown stored value also yields INVALID through the
                    // conversion, but only the exception path sets m_lastErrorMessage.
                    string cip = m_dataManager.Get(s_operatingMode);
                    return ConvertToOperatingModeTypes(cip);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return OperatingModeTypes.INVALID;
                }
            }
            set
            {
                // A cast lets callers pass any integer as the enum. This check accepts only 0 and
                // 1, so (OperatingModeTypes)5 or INVALID throws before anything is written.
                if ((int)value >= 0 && (int)value < (int)OperatingModeTypes.INVALID)
                {
                    m_dataManager.Set(s_operatingMode, _operatingModeNames[(int)value]);
                    return;
                }
                throw new Driver.ConnectionException("Invalid operating mode specified");
            }
        }

        public static string s_tagVolume = "setup.tag_volume";
        public enum TagVolumeTypes
        {
            /// <summary>
            /// T1 = 0 pins the numbering so each member's value equals its index in
            /// _tagVolumeNames; for example, T8_16 is 3 and is stored as "8_16".
            /// </summary>
            T1 = 0,
            T1_4,
            T4_8,
            T8_16,
            T16_32,
            T32_64,
            T64_128,
            T128_256,
            T256_512,
            T512_1024,
            INVALID
        }
        /// <summary>
        /// There are ten names for the ten members before INVALID (10). A new member needs its name
        /// inserted at the same position, or every later mapping shifts.
        /// </summary>
        private static string[] _tagVolumeNames = new string[] { "1", "1_4", "4_8", "8_16", "16_32", "32_64", "64_128", "128_256", "256_512", "512_1024" };
        public static TagVolumeTypes ConvertToTagVolumeTypes(string value)
        {
            for (int i = 0; i < _tagVolumeNames.Length; i++)
            {
                if (value == _tagVolumeNames[i])
                {
                    return (TagVolumeTypes)i;
                }
            }
            return TagVolumeTypes.INVALID;
        }
        public TagVolumeTypes TagVolume
        {
            get
            {
                try
                {
                    string cip = m_dataManager.Get(s_tagVolume);
                    return ConvertToTagVolumeTypes(cip);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return TagVolumeTypes.INVALID;
                }
            }
            set
            {
                // Values 0 through 9 are written as their name; INVALID (10), negatives and any
                // larger cast value throw.
                if ((int)value >= 0 && (int)value < (int)TagVolumeTypes.INVALID)
                {
                    m_dataManager.Set(s_tagVolume, _tagVolumeNames[(int)value]);
                    return;
                }
                throw new Driver.ConnectionException("Invalid tag volume specified");
            }
        }

        public static string s_protocols = "setup.protocols";
        /// <summary>
        /// Each member has a distinct bit so several protocols can combine; for example, ISOB |
        /// ISOC is 0x3.
        /// </summary>
        [Flags]
        public enum ProtocolsTypes
        {
            NONE = 0x0,
            ISOB = 0x1,
            ISOC = 0x2,
            SUPERTAG = 0x4,
            EASALARM = 0x8,
            ISO10374 = 0x10
        }
        /// <summary>
        /// NONE has no entry, so it is never written as a token and never produced by a match.
        /// </summary>
        private static Dictionary<ProtocolsTypes, string> _protocolsNames = new Dictionary<ProtocolsTypes, string>();
        /// <summary>
        /// The field initializer has already created the dictionary when this static constructor
        /// runs, and the constructor fills it before any static member is used.
        /// </summary>
        static SetupManager()
        {
            _protocolsNames.Add(ProtocolsTypes.ISOB, "isob");
            _protocolsNames.Add(ProtocolsTypes.ISOC, "isoc");
            _protocolsNames.Add(ProtocolsTypes.SUPERTAG, "supertag");
            _protocolsNames.Add(ProtocolsTypes.EASALARM, "easalarm");
            _protocolsNames.Add(ProtocolsTypes.ISO10374, "iso10374");
        }
        public static ProtocolsTypes ConvertToProtocolsTypes(string value)
        {
            // A null value skips the loop and returns NONE, the same as text with no known tokens.
            ProtocolsTypes prot = ProtocolsTypes.NONE;
            if (value != null)
            {
                // The text is split on single spaces, so a double space yields an empty entry that
                // matches nothing. For example, "isoc  supertag" parses to ISOC | SUPERTAG (0x6).
                // Unknown tokens are skipped silently, and a repeated token sets the same bit
                // again with no effect.
                string[] array = value.Split(" ".ToCharArray());
                for (int i = 0; i < array.Length; i++)
                {
                    foreach (ProtocolsTypes p in _protocolsNames.Keys)
                    {
                        string s = _protocolsNames[p];
                        if (array[i] == s)
                        {
                            prot |= p;
                            break;
                        }
                    }
                }
            }
            return prot;
        }
        public ProtocolsTypes Protocols
        {
            get
            {
                try
                {
                    string cip = m_dataManager.Get(s_protocols);
                    return ConvertToProtocolsTypes(cip);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return ProtocolsTypes.NONE;
                }
            }
            set
            {
                // Each selected name is prepended, so the text comes out in the reverse of the
                // dictionary's key order. With keys in insertion order, ISOB | SUPERTAG becomes
                // "supertag isob". Bits with no table entry, such as 0x20, are dropped.
                string s = "";
                foreach (ProtocolsTypes p in _protocolsNames.Keys)
                {
                    if ((value & p) != 0)
                    {
                        if (s.Length == 0)
                        {
                            s = _protocolsNames[p];
                        }
                        else
                        {
                            s = _protocolsNames[p] + " " + s;
                        }
                    }
                }
                // NONE, or a value holding only unknown bits, leaves the text empty, so the setter
                // throws instead of storing an empty list.
                if (s.Length > 0)
                {
                    m_dataManager.Set(s_protocols, s);
                    return;
                }
                throw new Driver.ConnectionException("Invalid protocols specified");
            }
        }

        public static string s_validProtocols = "setup.valid_protocols";
        /// <summary>
        /// Parsed the same way as Protocols but read-only; a failed read returns NONE, which only
        /// m_lastErrorMessage tells apart from an empty stored list.
        /// </summary>
        public ProtocolsTypes ValidProtocols
        {
            get
            {
                try
                {
                    string cip = m_dataManager.Get(s_validProtocols);
                    return ConvertToProtocolsTypes(cip);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return ProtocolsTypes.NONE;
                }
            }
        }


        /// <summary>
        /// All values are read and written through the dataManager handed to the base constructor;
        /// this class keeps no setting values of its own.
        /// </summary>
        public SetupManager(Data.DataManager dataManager)
            : base(dataManager)
        {
        }
    }
}
