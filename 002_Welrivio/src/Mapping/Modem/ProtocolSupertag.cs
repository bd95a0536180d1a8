/*
 * Exposes a modem's supertag and ISO 10374 protocol settings as properties over a shared
 * DataManager, one property per dotted parameter key. Every getter reads its key through
 * m_dataManager.Get. If that throws, the getter stores the exception message in m_lastErrorMessage
 * and returns null or the INVALID enum member instead of propagating. Setters pass values straight
 * to m_dataManager.Set, so their exceptions reach the caller. Enumerated settings convert between
 * device strings and enum members by position in private name arrays, so each array's order must
 * follow the enum's numeric values.
 */
using System;
using Welrivio.Data;
using Welrivio.Driver;

namespace Welrivio.Mapping.Modem
{

	/// <summary>
	/// This manager class handles protocol_supertag configuration.
	/// </summary>

	public class ProtocolSupertag : BaseManager
	{

		#region public and internal members

		// cached param names

		public static string controlDisplayTagCrc = "modem.protocol.supertag.control.display_tag_crc";

		public static string controlDwellTime = "modem.protocol.supertag.control.dwell_time";

		public static string controlEnableCrcCheck = "modem.protocol.supertag.control.enable_crc_check";

		public static string controlMinDwellTime = "modem.protocol.supertag.control.min_dwell_time";

		public static string controlTxAtten = "modem.protocol.supertag.control.tx_atten";

		public static string physicalMaxDemodDist = "modem.protocol.supertag.physical.max_demod_dist";

		public static string physicalReturnLinkFreq = "modem.protocol.supertag.physical.return_link_freq";
		
		/// <summary>
		/// Index i holds the device string for PhysicalReturnLinkFreqTypes value i: "lf64" is LF64
		/// = 0 and "lf256" is LF256 = 1. The array length of 2 equals INVALID, which the setter's
		/// range check relies on.
		/// </summary>
		private static string[] _physicalReturnLinkFreqNames = {"lf64", "lf256"};
		
		public static string physicalSensitivity = "modem.protocol.supertag.physical.sensitivity";

		/// <summary>
		/// Index i is the device string for PhysicalSensitivityTypes value i ("high" 0, "mid" 1,
		/// "low" 2). The length of 3 equals INVALID.
		/// </summary>
		private static string[] _physicalSensitivityNames = {"high", "mid", "low"};


		// cached parameter wrappers

		public string ControlDisplayTagCrc
		{
			// A failed read is swallowed: the message is kept in m_lastErrorMessage and null is
			// returned. Callers that need to know why a read gave null must check the stored
			// message, since nothing is thrown.
			get
			{
				try 
				{ 
					return m_dataManager.Get(controlDisplayTagCrc); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			// No catch here, so unlike the getter, any exception from Set reaches the caller; the
			// string is passed on without validation.
			set
			{
				m_dataManager.Set(controlDisplayTagCrc, value);
			}
		}

		public string ControlDwellTime
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(controlDwellTime); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(controlDwellTime, value);
			}
		}

		public string ControlEnableCrcCheck
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(controlEnableCrcCheck); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(controlEnableCrcCheck, value);
			}
		}

		public string ControlMinDwellTime
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(controlMinDwellTime); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(controlMinDwellTime, value);
			}
		}

		public string ControlTxAtten
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(controlTxAtten); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(controlTxAtten, value);
			}
		}

		public string PhysicalMaxDemodDist
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(physicalMaxDemodDist); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(physicalMaxDemodDist, value);
			}
		}

		/// <summary>
		/// 	Supported return link frequency types.
		/// </summary>
		
		public enum PhysicalReturnLinkFreqTypes { LF64 = 0, LF256 = 1, INVALID = 2 }
		
		/// <summary>
		/// 	Convert from string to PhysicalReturnLinkFreqTypes.
		/// </summary>
		
		public static PhysicalReturnLinkFreqTypes ConvertToPhysicalReturnLinkFreqTypes(string value)
		{
			// Linear search with C#'s ordinal, case-sensitive string equality. A null input or a
			// differently cased one such as "LF64" matches nothing and falls through to INVALID.
			for (int i=0; i<_physicalReturnLinkFreqNames.Length; ++i)
			{
				if (value == _physicalReturnLinkFreqNames[i])
				{
					// The array index doubles as the enum value, e.g. "lf256" at index 1 returns
					// LF256.
					return (PhysicalReturnLinkFreqTypes)i;
				}
			}

			return PhysicalReturnLinkFreqTypes.INVALID;
		}

		public PhysicalReturnLinkFreqTypes PhysicalReturnLinkFreq
		{
			get
			{
				try 
				{ 
					string value = m_dataManager.Get(physicalReturnLinkFreq); 
					// A read error gives INVALID through the catch, the same result as an
					// unrecognised string, so INVALID alone does not say which happened.
					return ConvertToPhysicalReturnLinkFreqTypes(value);
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return PhysicalReturnLinkFreqTypes.INVALID;
				}	
			}
			set
			{
				// Only values from 0 up to but not including INVALID pass. INVALID itself, or a
				// cast such as (PhysicalReturnLinkFreqTypes)7, is rejected here rather than
				// indexing past the end of the name array.
				if ((value >= 0) && (value < PhysicalReturnLinkFreqTypes.INVALID))
				{
					m_dataManager.Set(physicalReturnLinkFreq, _physicalReturnLinkFreqNames[(int)value]);
				}
				else
				{
					// Rejected values surface as a ConnectionException carrying this message, not
					// as an argument exception.
					throw new Welrivio.Driver.ConnectionException("Invalid protocol supertag physical return link freq specified");
				}
			}
		}

		/// <summary>
		/// 	Supported sensitivity types.
		/// </summary>
		
		public enum PhysicalSensitivityTypes { HIGH = 0, MID = 1, LOW = 2, INVALID = 3 }
		
		/// <summary>
		/// 	Convert from string to PhysicalSensitivityTypes.
		/// </summary>
		
		public static PhysicalSensitivityTypes ConvertToPhysicalSensitivityTypes(string value)
		{
			// Same exact, case-sensitive lookup as the return-link converter; "HIGH" or null
			// yields INVALID.
			for (int i=0; i<_physicalSensitivityNames.Length; ++i)
			{
				if (value == _physicalSensitivityNames[i])
				{
					return (PhysicalSensitivityTypes)i;
				}
			}

			return PhysicalSensitivityTypes.INVALID;
		}

		public PhysicalSensitivityTypes PhysicalSensitivity
		{
			get
			{
				try 
				{ 
					string value = m_dataManager.Get(physicalSensitivity); 
					return ConvertToPhysicalSensitivityTypes(value);
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return PhysicalSensitivityTypes.INVALID;
				}	
			}
			set
			{
				// Keeps the index within 0..2 before reading _physicalSensitivityNames; anything
				// else throws instead of writing.
				if ((value >= 0) && (value < PhysicalSensitivityTypes.INVALID))
				{
					m_dataManager.Set(physicalSensitivity, _physicalSensitivityNames[(int)value]);
				}
				else
				{
					throw new Welrivio.Driver.ConnectionException("Invalid protocol supertag physical sensitivity specified");
				}
			}
		}

		#endregion


		/// <summary>
		/// Only forwards dataManager to BaseManager; this class declares no instance state of its
		/// own beyond what it inherits.
		/// </summary>
		public ProtocolSupertag(DataManager dataManager) : base(dataManager) {}
	}
	
	
	/// <summary>
	/// This manager class handles protocol_iso10374 configuration.
	/// </summary>

	public class ProtocolIso10374 : BaseManager
	{

		#region public and internal members

		// cached param names

		public static string controlDwellTime = "modem.protocol.iso10374.control.dwell_time";

		public static string controlMaxReadsPerDwell = "modem.protocol.iso10374.control.max_reads_per_dwell";

		public static string controlMinDwellTime = "modem.protocol.iso10374.control.min_dwell_time";

		public static string controlReportAsRawHex = "modem.protocol.iso10374.control.report_as_raw_hex";

		public static string controlTxAtten = "modem.protocol.iso10374.control.tx_atten";

        public static string controlReportTagImmediately = "modem.protocol.iso10374.control.report_tag_immediately";
        

		// cached parameter wrappers

		public string ControlDwellTime
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(controlDwellTime); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(controlDwellTime, value);
			}
		}

		public string ControlMaxReadsPerDwell
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(controlMaxReadsPerDwell); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(controlMaxReadsPerDwell, value);
			}
		}

		public string ControlMinDwellTime
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(controlMinDwellTime); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(controlMinDwellTime, value);
			}
		}

		public string ControlReportAsRawHex
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(controlReportAsRawHex); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(controlReportAsRawHex, value);
			}
		}

		public string ControlTxAtten
		{
			get
			{
				try 
				{ 
					return m_dataManager.Get(controlTxAtten); 
				}
				catch (System.Exception ex) 
				{ 
					m_lastErrorMessage = ex.Message; 
					return null;
				}	
			}
			set
			{
				m_dataManager.Set(controlTxAtten, value);
			}
		}

        /// <summary>
        /// Same pattern as the other wrappers: reads swallow errors into m_lastErrorMessage, while
        /// writes send the raw string with no checking.
        /// </summary>
        public string ControlReportTagImmediately
        {
            get
            {
                try 
                { 
                    return m_dataManager.Get(controlReportTagImmediately); 
                }

                catch (System.Exception ex) 
                { 
                    m_lastErrorMessage = ex.Message; 
                    return null;
                }	
            }

            set
            {
                m_dataManager.Set(controlReportTagImmediately, value);
            }
        }
		#endregion


		/// <summary>
		/// Forwards dataManager to BaseManager; the ISO 10374 properties have no enum conversions,
		/// so every value stays a plain string.
		/// </summary>
		public ProtocolIso10374(DataManager dataManager) : base(dataManager) {}
	}
}
