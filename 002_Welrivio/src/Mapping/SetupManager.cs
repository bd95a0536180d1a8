/*
 * Wraps a reader's general setup parameters as properties over the shared DataManager, each keyed
 * by a "setup." parameter name. These cover region, login level, operating mode, tag volume and
 * enabled protocols. On any exception, getters record the message in m_lastErrorMessage and return
 * null, INVALID or NONE, while setters forward to m_dataManager.Set and let errors propagate.
 * Operating mode and tag volume map device strings to enums by array position. Protocols travel as
 * a space-separated word list, converted to and from a [Flags] enum through a dictionary that the
 * static constructor fills before any use of the class.
 */
using System;

using Welrivio.Data;
using Welrivio.Driver;


namespace Welrivio.Mapping
{

	/// <summary>
	/// This manager class handles setup configuration.
	/// </summary>

	public class SetupManager : BaseManager
	{

		#region public and internal members

		// cached param names

		public static string defaultLoginLevel = "setup.default_login_level";

		public static string installType = "setup.install_type";

		public static string region = "setup.region";

		public static string subRegion = "setup.sub_region";

		public static string subRegionClass = "setup.sub_region_class";

		public static string validRegions = "setup.valid_regions";

		public static string validSubRegions = "setup.valid_sub_regions";

        public static string advancedPreferredFrequencies = "setup.advanced.preferred_frequencies";
        
        public static string operatingMode = "setup.operating_mode";
		
		/// <summary>
		/// Position i names OperatingModeTypes value i: "autonomous" 0, "polled" 1, "standby" 2,
		/// "active" 3. The length of 4 equals INVALID.
		/// </summary>
		private static string[] _operatingModeNames = {"autonomous", "polled", "standby", "active"};

		public static string tagVolume = "setup.tag_volume";
        
        /// <summary>
        /// Position i is the device string for TagVolumeTypes value i, e.g. "4_8" at index 2 is
        /// T4_8. The ten entries match INVALID = 10.
        /// </summary>
        private static string[] _tagVolumeNames = {"1", "1_4", "4_8", "8_16", "16_32", "32_64", "64_128", "128_256", "256_512", "512_1024"};

		public static string protocols = "setup.protocols";
		
		/// <summary>
		/// Maps each single-bit protocol flag to its device word. NONE has no entry, so it is never
		/// written or recognised as a word.
		/// </summary>
		private static System.Collections.Generic.Dictionary<ProtocolsTypes, string> _protocolsNames = new System.Collections.Generic.Dictionary<ProtocolsTypes, string>();
		
		public static string validProtocols = "setup.valid_protocols";


		// cached parameter wrappers

		public string DefaultLoginLevel
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(defaultLoginLevel); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(defaultLoginLevel, value);
			}
		}

		public string InstallType
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(installType); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(installType, value);
			}
		}

		public string Region
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(region); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(region, value);
			}
		}

		public string SubRegion
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(subRegion); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(subRegion, value);
			}
		}

		/// <summary>
		/// SubRegionClass, ValidRegions and ValidSubRegions define only a getter, so these keys can
		/// be read but not changed through this class.
		/// </summary>
		public string SubRegionClass
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(subRegionClass); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
		}
		
		public string ValidRegions
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(validRegions); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
		}
		
		public string ValidSubRegions
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(validSubRegions); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
		}

        /// <summary>
        /// Preferred frequencies. Maps to "setup.advanced.preferred_frequencies".
        /// </summary>
        public string AdvancedPreferredFrequencies
        {
            get
            {
                // Same read pattern written compactly: any exception leaves its message in
                // m_lastErrorMessage and yields null.
                try { return m_dataManager.Get(advancedPreferredFrequencies); }
                catch (System.Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(advancedPreferredFrequencies, value);
            }
        }

		/// <summary>
		/// 	Supported operating mode types.
		/// </summary>
		
		public enum OperatingModeTypes
		{
				/// <summary>
				/// The obsolete members still take part in conversion: reading "autonomous" or
				/// "polled" returns them, and setting them writes those strings.
				/// </summary>
				[Obsolete("This operating mode is still functional for this version and places the reader in 'active' mode. Please update source code to use the Welrivio.Mapping.SetupManager.OperatingModeTypes.ACTIVE instead.")]
			AUTONOMOUS = 0, 
				[Obsolete("This operating mode is still functional for this version and places the reader in 'active' mode. Please update source code to use the Welrivio.Mapping.SetupManager.OperatingModeTypes.ACTIVE instead.")]
			POLLED = 1, 
			STANDBY = 2,
			ACTIVE = 3,
			INVALID = 4
		}

		/// <summary>
		/// 	Convert from string to OperatingModeTypes.
		/// </summary>
		
		public static OperatingModeTypes ConvertToOperatingModeTypes(string value)
		{
			// Exact, case-sensitive match against _operatingModeNames; null or any other string
			// gives INVALID.
			for (int i=0; i<_operatingModeNames.Length; ++i)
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
					string value = m_dataManager.Get(operatingMode); 
					return ConvertToOperatingModeTypes(value);
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return OperatingModeTypes.INVALID;
				}	
			}
			set
			{
				// The range check keeps the array index in 0..3. INVALID or an out-of-range cast
				// throws ConnectionException instead of writing.
				if ((value >= 0) && (value < OperatingModeTypes.INVALID))
				{
					m_dataManager.Set(operatingMode, _operatingModeNames[(int)value]);
				}
				else
				{
					throw new Welrivio.Driver.ConnectionException("Invalid operating mode specified");
				}
			}
		}

		/// <summary>
		/// 	Supported tag volume types.
		/// </summary>
		
		public enum TagVolumeTypes
		{ 
			T1 = 0, 
			T1_4 = 1, 
			T4_8 = 2, 
			T8_16 = 3, 
			T16_32 = 4, 
			T32_64 = 5, 
			T64_128 = 6, 
			T128_256 = 7, 
			T256_512 = 8, 
			T512_1024 = 9,
			INVALID = 10
		}

		/// <summary>
		/// 	Convert from string to TagVolumeTypes.
		/// </summary>
		
		public static TagVolumeTypes ConvertToTagVolumeTypes(string value)
		{
			// For example "16_32" is found at index 4 and returns T16_32, while "16-32" or null
			// returns INVALID.
			for (int i=0; i<_tagVolumeNames.Length; ++i)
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
					string value = m_dataManager.Get(tagVolume); 
					return ConvertToTagVolumeTypes(value);
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return TagVolumeTypes.INVALID;
				}	
			}
			set
			{
				// Guards the index into _tagVolumeNames (0..9); T512_1024 = 9 is the last value
				// that can be written.
				if ((value >= 0) && (value < TagVolumeTypes.INVALID))
				{
					m_dataManager.Set(tagVolume, _tagVolumeNames[(int)value]);
				}
				else
				{
					throw new Welrivio.Driver.ConnectionException("Invalid tag volume specified");
				}
			}
		}
		
		/// <summary>
		/// One bit per protocol so several can be combined, e.g. ISOC | SUPERTAG = 0x0006.
		/// </summary>
		[Flags]
		public enum ProtocolsTypes
		{ 
			NONE		= 0x0000, 
			ISOB		= 0x0001, 
			ISOC 		= 0x0002, 
			SUPERTAG	= 0x0004, 
			EASALARM 	= 0x0008,
			ISO10374    = 0x0010
		}

		/// <summary>
		/// Runs once before SetupManager is first used, so the dictionary is ready for both the
		/// static converter and the instance properties. Dictionary.Add throws on a duplicate key,
		/// so each flag may be added only once.
		/// </summary>
		static SetupManager()
		{
			_protocolsNames.Add(ProtocolsTypes.ISOB, "isob");
			_protocolsNames.Add(ProtocolsTypes.ISOC, "isoc");
			_protocolsNames.Add(ProtocolsTypes.SUPERTAG, "supertag");
			_protocolsNames.Add(ProtocolsTypes.EASALARM, "easalarm");
			_protocolsNames.Add(ProtocolsTypes.ISO10374, "iso10374");
		}
		
		/// <summary>
		/// 	Convert from string to ProtocolsTypes.
		/// </summary>
		
		public static ProtocolsTypes ConvertToProtocolsTypes(string value)
		{
			ProtocolsTypes ret = ProtocolsTypes.NONE;
			if (value != null)
			{
				// Splits on single spaces and ORs in the flag for each word found among the
				// dictionary values. Unknown words, and empty entries from doubled spaces, are
				// ignored. E.g. "isoc supertag" gives 0x0006 and "isoc foo" gives ISOC.
				string[] values = value.Split(" ".ToCharArray());	
				foreach (string str in values)
				{
					foreach (ProtocolsTypes type in _protocolsNames.Keys)
					{
						string checkStr = _protocolsNames[type];

						if (str == checkStr)
						{
							ret |= type;
							// Stops scanning the dictionary at the first match; a word repeated in
							// the input only sets the same bit again.
							break;
						}
					}
				}
			}

			return ret;
		}
		
		public ProtocolsTypes Protocols
		{
			get
			{
				try 
				{ 
					string value = m_dataManager.Get(protocols); 
					// A read error and a list with no known words both give NONE.
					return ConvertToProtocolsTypes(value);
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return ProtocolsTypes.NONE;
				}	
			}
			set
			{
				string str = "";
				
				foreach (ProtocolsTypes type in _protocolsNames.Keys)
				{
					if ((value & type) != 0)
					{
						if (str.Length == 0)
						{
							str = _protocolsNames[type];
						}
						else
						{
							// Each set flag's name is prepended, so the written list runs in
							// reverse of the order the dictionary enumerates its keys. Bits with
							// no dictionary entry, such as 0x0020, are ignored.
							str = _protocolsNames[type] + " " + str;
						}
					}
				}
				
				// An empty result, from NONE or from only unnamed bits, throws ConnectionException
				// rather than writing an empty list.
				if (str.Length > 0)
				{
					m_dataManager.Set(protocols, str);
				}
				else
				{
					throw new Welrivio.Driver.ConnectionException("Invalid protocols specified");
				}
			}
		}
		
		public ProtocolsTypes ValidProtocols
		{
			get
			{
				try 
				{ 
					string value = m_dataManager.Get(validProtocols); 
					// Uses the same parser as Protocols, so words the dictionary does not know are
					// dropped from the reported set.
					return ConvertToProtocolsTypes(value);
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return ProtocolsTypes.NONE;
				}	
			}
		}

		#endregion


		/// <summary>
		/// Only forwards dataManager to BaseManager; the protocol dictionary is static and shared
		/// by all instances.
		/// </summary>
		public SetupManager(DataManager dataManager) : base(dataManager) {}
	}


}
