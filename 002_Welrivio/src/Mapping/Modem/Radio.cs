using System;
using System.Collections.Specialized;
using System.Collections;

using Welrivio.Driver;
using Welrivio.Data;

namespace Welrivio.Mapping.Modem
{
	/// <summary>
	/// Maps the reader's modem.radio settings to properties and runs the RF survey, all through the
	/// shared data manager.
	/// </summary>
	public class Radio : BaseManager
	{
		#region Public Properties

		/// <summary>
		/// Raw string value of the idle carrier setting; the getter returns null on any failure and
		/// keeps the message in m_lastErrorMessage.
		/// </summary>
		public string IdleCw
		{
			get
			{
				try
				{
					return (string) m_dataManager.Get(idleCw);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			// Unlike the getter, the setter has no try/catch, so a failed write throws to the
			// caller.
			set { m_dataManager.Set(idleCw, value); }
		}

		public string LbtEnabled
		{
			get
			{
				try
				{
					return (string)m_dataManager.Get(lbtEnabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set { m_dataManager.Set(lbtEnabled, value); }
		}

		/// <summary>
		/// Read-only here: no setter is offered, so the listen time can only be read through this
		/// class.
		/// </summary>
		public string LbtListenTime
		{
			get
			{
				try
				{
					return (string)m_dataManager.Get(lbtListenTime);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
		}

		/// <summary>
		/// Read-only here, with the same null-on-failure getter as the other string properties.
		/// </summary>
		public string LbtRandomTimeEnabled
		{
			get
			{
				try
				{
					return (string)m_dataManager.Get(lbtRandomTimeEnabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
		}

		/// <summary>
		/// Read-only here; a failed read returns null rather than throwing.
		/// </summary>
		public string TxInterlock
		{
			get
			{
				try
				{
					return (string)m_dataManager.Get(txInterlock);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
		}

		#region LbtListenAntenna

		/// <summary>
		/// Member order must match _lbtListenAntennaNames, because conversion casts array indexes
		/// straight to this enum; INVALID sits after the last name so it never matches one.
		/// </summary>
		public enum LbtListenAntennaTypes
		{
			LBT_ANTENNA1,
			LBT_ANTENNA2,
			LBT_ANTENNA_ALL,
			INVALID,
		}

		/// <summary>
		/// Index i of this array is the wire text for enum value i. Adding a name means adding an
		/// enum member before INVALID and raising the setter's upper bound of 3.
		/// </summary>
		private static String[] _lbtListenAntennaNames = {
		   								"lbt_antenna1",
										"lbt_antenna2",
										"lbt_antenna_all",
										};

		/// <summary>
		/// Accepts lbt antenna as a string, converts it to LbtListenAntennaTypes, returns result
		/// or returns LbtListenAntennaTypes.INVALID if failure.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static LbtListenAntennaTypes
			ConvertToLbtListenAntennaTypes(string value)
		{
			// Comparison is exact and case-sensitive, so "LBT_ANTENNA1" from the reader would give
			// INVALID. A null value matches nothing and also gives INVALID.
			for (int i = 0; i < _lbtListenAntennaNames.Length; i++)
			{
				if (value == _lbtListenAntennaNames[i])
				{
					return (LbtListenAntennaTypes)i;
				}
			}
			return LbtListenAntennaTypes.INVALID;
		}

		/// <summary>
		/// Getter returns the LBT listen antenna, or LbtListenAntennaTypes.INVALID on failure.
		/// Setter accepts LBT_ANTENNA1, LBT_ANTENNA2 or LBT_ANTENNA_ALL.
		/// </summary>
		public LbtListenAntennaTypes LbtListenAntenna
		{
			get
			{
				try
				{
					// A non-string value makes the cast throw, and the catch below turns that into
					// INVALID.
					String temp = (String) m_dataManager.Get(lbtListenAntenna);
					return ConvertToLbtListenAntennaTypes(temp);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return LbtListenAntennaTypes.INVALID;
				}
			}
			set
			{
				// The bound 3 is the number of names in _lbtListenAntennaNames; INVALID (3) and
				// any cast-in out-of-range number are rejected before indexing the array.
				if ((int)value >= 0 && (int)value < 3)
				{
					m_dataManager.Set(lbtListenAntenna,
										_lbtListenAntennaNames[(int)value]);
				}
				else
				{
					// Bad input throws immediately and no request is sent to the reader.
					ConnectionException ex = new ConnectionException("Invalid radio lbt listen antenna specified");
					throw ex;
				}
			}
		}
		#endregion



		#region LbtType
		/// <summary>
		/// STANDARD must stay at index 0 to match _lbtTypeNames[0].
		/// </summary>
		public enum LbtTypeTypes
		{
			STANDARD,
			INVALID,
		}

		private static String[] _lbtTypeNames = {
		   								"standard",
										};


		/// <summary>
		/// Accepts lbt type as a string, converts it to LbtType, returns result
		/// or returns LbtType.INVALID if failure.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static LbtTypeTypes
			ConvertToLbtTypeTypes(string value)
		{
			// Exact, case-sensitive match; null or unknown text gives INVALID.
			for (int i = 0; i < _lbtTypeNames.Length; i++)
			{
				if (value == _lbtTypeNames[i])
				{
					return (LbtTypeTypes)i;
				}
			}
			return LbtTypeTypes.INVALID;
		}

		/// <summary>
		/// Getter returns the LBT type, or LbtTypeTypes.INVALID on failure.
		/// Setter accepts STANDARD.
		/// </summary>
		public LbtTypeTypes LbtType
		{
			get
			{
				try
				{
					String temp = (String)m_dataManager.Get(lbtType);
					return ConvertToLbtTypeTypes(temp);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return LbtTypeTypes.INVALID;
				}
			}
			set
			{
				// The bound 1 is the length of _lbtTypeNames, so only STANDARD is written.
				if ((int)value >= 0 && (int)value < 1)
				{
					m_dataManager.Set(lbtType,
										_lbtTypeNames[(int)value]);
				}
				else
				{
					// Rejected values throw before any request is sent.
					ConnectionException ex = new ConnectionException("Invalid radio lbt type specified");
					throw ex;
				}
			}
		}
		#endregion


		#endregion

		public Radio(DataManager dataManager)
			: base(dataManager)
		{
		}


		/// <summary>
		/// RfSurvey
		/// </summary>
		/// <param name="rbw"></param>
		/// <param name="span"></param>
		/// <param name="coherent"></param>
		/// <param name="center_freq"></param>
		/// <param name="output_freq"></param>
		/// <returns></returns>
		public NameValueCollection RfSurvey(string rbw, string span, string coherent,
												string center_freq, string output_freq)
		{
			try
			{
				NameValueCollection parms = new NameValueCollection();
				parms["rbw"] = rbw;
				parms["span"] = span;
				parms["coherent"] = coherent;
				parms["center_freq"] = center_freq;
				parms["output_freq"] = output_freq;

				// sample catdb result
				// (1,) (factor, 1.2, ) (freq, 900000, ) (power1, -67.5843, ) (power2, -78.1821, )
				// (2,) (factor, 1.2, ) (freq, 901000, ) (power1, -67.5843, ) (power2, -78.3813, )
				// (3,) (factor, 1.2, ) (freq, 902000, ) (power1, -67.6873, ) (power2, -79.086, )
				// (4,) (factor, 1.2, ) (freq, 903000, ) (power1, -68.0526, ) (power2, -86.5176, )
				// (5,) (factor, 1.2, ) (freq, 904000, ) (power1, -68.7011, ) (power2, -86.6823, )
				// (6,) (factor, 1.2, ) (freq, 905000, ) (power1, -68.746, ) (power2, -78.3205, )

				// convert to a name value collection
				Hashtable result = m_dataManager.Exec(rfSurvey, parms);
				NameValueCollection nvc = new NameValueCollection();
				// Assumes result keys are boxed ints 1..Count, one per row, as in the sample
				// above. A gap in the numbering gives a null row, and the cast then fails, so the
				// whole call returns null.
				for (int i = 0; i < result.Count; i++)
				{
					Hashtable hash = (Hashtable)result[i + 1];
					foreach (object obj in hash.Keys)
					{
						string key = (string)obj;
						string val = (string)hash[obj];
						// Add, not the indexer, so each field name gathers one value per row.
						// Example: with the sample, nvc["freq"] is "900000,901000,...,905000" and
						// GetValues("freq") keeps the row order.
						nvc.Add(key, val);
					}
				}
				return nvc;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				// On any failure the caller gets null instead of a partial result; the reason is
				// in m_lastErrorMessage.
				return null;
			}
		}

		#region rsi generated
		/// <summary>
		/// Command paths sent to the reader; the properties read these fields at call time, so
		/// reassigning one redirects every later call.
		/// </summary>
		public static string idleCw = "modem.radio.idle_cw";
		public static string lbtEnabled = "modem.radio.lbt.enabled";
		public static string lbtListenTime = "modem.radio.lbt.listen_time";
		public static string lbtRandomTimeEnabled = "modem.radio.lbt.random_time.enabled";
		public static string txInterlock = "modem.radio.tx.interlock";
		public static string lbtListenAntenna = "modem.radio.lbt.listen_antenna";
		public static string lbtType = "modem.radio.lbt.type";
		public static string rfSurvey = "modem.radio.rf_survey";
		#endregion

	}
}
