using System;
using System.Collections.Specialized;
using System.Collections;

using Welrivio.Data;

namespace Welrivio.VB.Mapping
{
	/// <summary>
	/// Encapsulates all of the TagManager commands
	/// </summary>
	public class TagManager : BaseManager
	{
		#region Private Declarations
		
		/// <summary>
		/// Written only by the write methods, and only when their reply is non-empty. It is exposed
		/// through WriteVerifyData.
		/// </summary>
		private string m_writeVerifyData;

		#endregion

		#region Public Declarations
		
		#region db_max_count

		/// <summary>
		/// Get the value for the name "tag.db.max_count"
		/// </summary>
		public string DbMaxCount
		{
			// All plain string getters follow one pattern: exceptions from Get are caught, the
			// message is stored in m_lastErrorMessage, and null is returned. A null result
			// therefore means a failure, or whatever Get itself returned.
			get
			{
				try
				{
					return m_dataManager.Get(s_dbMaxCount);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			// Setters have no catch, so failures from Set reach the caller as exceptions. This
			// differs from the getters, which return null.
			set
			{
				m_dataManager.Set(s_dbMaxCount, value);
			}
		}

		/// <summary>
		/// set tag.db.max_count
		/// </summary>
		public static string s_dbMaxCount = "tag.db.max_count";

		#endregion

		#region db_max_user_data

		/// <summary>
		/// Get the value for the name "tag.db.max_user_data"
		/// </summary>
		public string DbMaxUserData
		{
			// Read-only: there is no setter for this name.
			get
			{
				try
				{
					return m_dataManager.Get(s_dbMaxUserData);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
		}

		/// <summary>
		/// set tag.db.max_user_data
		/// </summary>
		public static string s_dbMaxUserData = "tag.db.max_user_data";

		#endregion

		#region filter_1_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.1.enabled"
		/// </summary>
		public string Filter1Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter1Enabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter1Enabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.1.enabled
		/// </summary>
		public static string s_filter1Enabled = "tag.filter.1.enabled";

		#endregion

		#region filter_1_inclusive

		/// <summary>
		/// Get the value for the name "tag.filter.1.inclusive"
		/// </summary>
		public string Filter1Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter1Inclusive);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter1Inclusive, value);
			}
		}

		/// <summary>
		/// set tag.filter.1.inclusive
		/// </summary>
		public static string s_filter1Inclusive = "tag.filter.1.inclusive";

		#endregion

		#region filter_1_mask

		/// <summary>
		/// Get the value for the name "tag.filter.1.mask"
		/// </summary>
		public string Filter1Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter1Mask);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter1Mask, value);
			}
		}

		/// <summary>
		/// set tag.filter.1.mask
		/// </summary>
		public static string s_filter1Mask = "tag.filter.1.mask";

		#endregion

		#region filter_1_name

		/// <summary>
		/// Get the value for the name "tag.filter.1.name"
		/// </summary>
		public string Filter1Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter1Name);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter1Name, value);
			}
		}

		/// <summary>
		/// set tag.filter.1.name
		/// </summary>
		public static string s_filter1Name = "tag.filter.1.name";

		#endregion

		#region filter_1_pattern

		/// <summary>
		/// Get the value for the name "tag.filter.1.pattern"
		/// </summary>
		public string Filter1Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter1Pattern);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter1Pattern, value);
			}
		}

		/// <summary>
		/// set tag.filter.1.pattern
		/// </summary>
		public static string s_filter1Pattern = "tag.filter.1.pattern";

		#endregion

		#region filter_2_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.2.enabled"
		/// </summary>
		public string Filter2Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter2Enabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter2Enabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.2.enabled
		/// </summary>
		public static string s_filter2Enabled = "tag.filter.2.enabled";

		#endregion

		#region filter_2_inclusive

		/// <summary>
		/// Get the value for the name "tag.filter.2.inclusive"
		/// </summary>
		public string Filter2Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter2Inclusive);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter2Inclusive, value);
			}
		}

		/// <summary>
		/// set tag.filter.2.inclusive
		/// </summary>
		public static string s_filter2Inclusive = "tag.filter.2.inclusive";

		#endregion

		#region filter_2_mask

		/// <summary>
		/// Get the value for the name "tag.filter.2.mask"
		/// </summary>
		public string Filter2Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter2Mask);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter2Mask, value);
			}
		}

		/// <summary>
		/// set tag.filter.2.mask
		/// </summary>
		public static string s_filter2Mask = "tag.filter.2.mask";

		#endregion

		#region filter_2_name

		/// <summary>
		/// Get the value for the name "tag.filter.2.name"
		/// </summary>
		public string Filter2Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter2Name);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter2Name, value);
			}
		}

		/// <summary>
		/// set tag.filter.2.name
		/// </summary>
		public static string s_filter2Name = "tag.filter.2.name";

		#endregion

		#region filter_2_pattern

		/// <summary>
		/// Get the value for the name "tag.filter.2.pattern"
		/// </summary>
		public string Filter2Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter2Pattern);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter2Pattern, value);
			}
		}

		/// <summary>
		/// set tag.filter.2.pattern
		/// </summary>
		public static string s_filter2Pattern = "tag.filter.2.pattern";

		#endregion
		
		#region filter_3_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.3.enabled"
		/// </summary>
		public string Filter3Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter3Enabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter3Enabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.3.enabled
		/// </summary>
		public static string s_filter3Enabled = "tag.filter.3.enabled";

		#endregion

		#region filter_3_inclusive

		/// <summary>
		/// Get the value for the name "tag.filter.3.inclusive"
		/// </summary>
		public string Filter3Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter3Inclusive);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter3Inclusive, value);
			}
		}

		/// <summary>
		/// set tag.filter.3.inclusive
		/// </summary>
		public static string s_filter3Inclusive = "tag.filter.3.inclusive";

		#endregion

		#region filter_3_mask

		/// <summary>
		/// Get the value for the name "tag.filter.3.mask"
		/// </summary>
		public string Filter3Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter3Mask);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter3Mask, value);
			}
		}

		/// <summary>
		/// set tag.filter.3.mask
		/// </summary>
		public static string s_filter3Mask = "tag.filter.3.mask";

		#endregion

		#region filter_3_name

		/// <summary>
		/// Get the value for the name "tag.filter.3.name"
		/// </summary>
		public string Filter3Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter3Name);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter3Name, value);
			}
		}

		/// <summary>
		/// set tag.filter.3.name
		/// </summary>
		public static string s_filter3Name = "tag.filter.3.name";

		#endregion

		#region filter_3_pattern

		/// <summary>
		/// Get the value for the name "tag.filter.3.pattern"
		/// </summary>
		public string Filter3Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter3Pattern);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter3Pattern, value);
			}
		}

		/// <summary>
		/// set tag.filter.3.pattern
		/// </summary>
		public static string s_filter3Pattern = "tag.filter.3.pattern";

		#endregion

		#region filter_4_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.4.enabled"
		/// </summary>
		public string Filter4Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter4Enabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter4Enabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.4.enabled
		/// </summary>
		public static string s_filter4Enabled = "tag.filter.4.enabled";

		#endregion

		#region filter_4_inclusive

		/// <summary>
		/// Get the value for the name "tag.filter.4.inclusive"
		/// </summary>
		public string Filter4Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter4Inclusive);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter4Inclusive, value);
			}
		}

		/// <summary>
		/// set tag.filter.4.inclusive
		/// </summary>
		public static string s_filter4Inclusive = "tag.filter.4.inclusive";

		#endregion

		#region filter_4_mask

		/// <summary>
		/// Get the value for the name "tag.filter.4.mask"
		/// </summary>
		public string Filter4Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter4Mask);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter4Mask, value);
			}
		}

		/// <summary>
		/// set tag.filter.4.mask
		/// </summary>
		public static string s_filter4Mask = "tag.filter.4.mask";

		#endregion

		#region filter_4_name

		/// <summary>
		/// Get the value for the name "tag.filter.4.name"
		/// </summary>
		public string Filter4Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter4Name);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter4Name, value);
			}
		}

		/// <summary>
		/// set tag.filter.4.name
		/// </summary>
		public static string s_filter4Name = "tag.filter.4.name";

		#endregion

		#region filter_4_pattern

		/// <summary>
		/// Get the value for the name "tag.filter.4.pattern"
		/// </summary>
		public string Filter4Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter4Pattern);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter4Pattern, value);
			}
		}

		/// <summary>
		/// set tag.filter.4.pattern
		/// </summary>
		public static string s_filter4Pattern = "tag.filter.4.pattern";

		#endregion

		#region filter_5_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.5.enabled"
		/// </summary>
		public string Filter5Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter5Enabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter5Enabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.5.enabled
		/// </summary>
		public static string s_filter5Enabled = "tag.filter.5.enabled";

		#endregion

		#region filter_5_inclusive

		/// <summary>
		/// Get the value for the name "tag.filter.5.inclusive"
		/// </summary>
		public string Filter5Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter5Inclusive);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter5Inclusive, value);
			}
		}

		/// <summary>
		/// set tag.filter.5.inclusive
		/// </summary>
		public static string s_filter5Inclusive = "tag.filter.5.inclusive";

		#endregion

		#region filter_5_mask

		/// <summary>
		/// Get the value for the name "tag.filter.5.mask"
		/// </summary>
		public string Filter5Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter5Mask);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter5Mask, value);
			}
		}

		/// <summary>
		/// set tag.filter.5.mask
		/// </summary>
		public static string s_filter5Mask = "tag.filter.5.mask";

		#endregion

		#region filter_5_name

		/// <summary>
		/// Get the value for the name "tag.filter.5.name"
		/// </summary>
		public string Filter5Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter5Name);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter5Name, value);
			}
		}

		/// <summary>
		/// set tag.filter.5.name
		/// </summary>
		public static string s_filter5Name = "tag.filter.5.name";

		#endregion

		#region filter_5_pattern

		/// <summary>
		/// Get the value for the name "tag.filter.5.pattern"
		/// </summary>
		public string Filter5Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter5Pattern);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter5Pattern, value);
			}
		}

		/// <summary>
		/// set tag.filter.5.pattern
		/// </summary>
		public static string s_filter5Pattern = "tag.filter.5.pattern";

		#endregion

		#region filter_6_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.6.enabled"
		/// </summary>
		public string Filter6Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter6Enabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter6Enabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.6.enabled
		/// </summary>
		public static string s_filter6Enabled = "tag.filter.6.enabled";

		#endregion

		#region filter_6_inclusive

		/// <summary>
		/// Get the value for the name "tag.filter.6.inclusive"
		/// </summary>
		public string Filter6Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter6Inclusive);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter6Inclusive, value);
			}
		}

		/// <summary>
		/// set tag.filter.6.inclusive
		/// </summary>
		public static string s_filter6Inclusive = "tag.filter.6.inclusive";

		#endregion

		#region filter_6_mask

		/// <summary>
		/// Get the value for the name "tag.filter.6.mask"
		/// </summary>
		public string Filter6Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter6Mask);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter6Mask, value);
			}
		}

		/// <summary>
		/// set tag.filter.6.mask
		/// </summary>
		public static string s_filter6Mask = "tag.filter.6.mask";

		#endregion

		#region filter_6_name

		/// <summary>
		/// Get the value for the name "tag.filter.6.name"
		/// </summary>
		public string Filter6Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter6Name);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter6Name, value);
			}
		}

		/// <summary>
		/// set tag.filter.6.name
		/// </summary>
		public static string s_filter6Name = "tag.filter.6.name";

		#endregion

		#region filter_6_pattern

		/// <summary>
		/// Get the value for the name "tag.filter.6.pattern"
		/// </summary>
		public string Filter6Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter6Pattern);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter6Pattern, value);
			}
		}

		/// <summary>
		/// set tag.filter.6.pattern
		/// </summary>
		public static string s_filter6Pattern = "tag.filter.6.pattern";

		#endregion

		#region filter_7_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.7.enabled"
		/// </summary>
		public string Filter7Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter7Enabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter7Enabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.7.enabled
		/// </summary>
		public static string s_filter7Enabled = "tag.filter.7.enabled";

		#endregion

		#region filter_7_inclusive

		/// <summary>
		/// Get the value for the name "tag.filter.7.inclusive"
		/// </summary>
		public string Filter7Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter7Inclusive);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter7Inclusive, value);
			}
		}

		/// <summary>
		/// set tag.filter.7.inclusive
		/// </summary>
		public static string s_filter7Inclusive = "tag.filter.7.inclusive";

		#endregion

		#region filter_7_mask

		/// <summary>
		/// Get the value for the name "tag.filter.7.mask"
		/// </summary>
		public string Filter7Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter7Mask);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter7Mask, value);
			}
		}

		/// <summary>
		/// set tag.filter.7.mask
		/// </summary>
		public static string s_filter7Mask = "tag.filter.7.mask";

		#endregion

		#region filter_7_name

		/// <summary>
		/// Get the value for the name "tag.filter.7.name"
		/// </summary>
		public string Filter7Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter7Name);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter7Name, value);
			}
		}

		/// <summary>
		/// set tag.filter.7.name
		/// </summary>
		public static string s_filter7Name = "tag.filter.7.name";

		#endregion

		#region filter_7_pattern

		/// <summary>
		/// Get the value for the name "tag.filter.7.pattern"
		/// </summary>
		public string Filter7Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter7Pattern);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter7Pattern, value);
			}
		}

		/// <summary>
		/// set tag.filter.7.pattern
		/// </summary>
		public static string s_filter7Pattern = "tag.filter.7.pattern";

		#endregion

		#region filter_8_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.8.enabled"
		/// </summary>
		public string Filter8Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter8Enabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter8Enabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.8.enabled
		/// </summary>
		public static string s_filter8Enabled = "tag.filter.8.enabled";

		#endregion

		#region filter_8_inclusive

		/// <summary>
		/// Get the value for the name "tag.filter.8.inclusive"
		/// </summary>
		public string Filter8Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter8Inclusive);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter8Inclusive, value);
			}
		}

		/// <summary>
		/// set tag.filter.8.inclusive
		/// </summary>
		public static string s_filter8Inclusive = "tag.filter.8.inclusive";

		#endregion

		#region filter_8_mask

		/// <summary>
		/// Get the value for the name "tag.filter.8.mask"
		/// </summary>
		public string Filter8Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter8Mask);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter8Mask, value);
			}
		}

		/// <summary>
		/// set tag.filter.8.mask
		/// </summary>
		public static string s_filter8Mask = "tag.filter.8.mask";

		#endregion

		#region filter_8_name

		/// <summary>
		/// Get the value for the name "tag.filter.8.name"
		/// </summary>
		public string Filter8Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter8Name);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter8Name, value);
			}
		}

		/// <summary>
		/// set tag.filter.8.name
		/// </summary>
		public static string s_filter8Name = "tag.filter.8.name";

		#endregion

		#region filter_8_pattern

		/// <summary>
		/// Get the value for the name "tag.filter.8.pattern"
		/// </summary>
		public string Filter8Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filter8Pattern);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filter8Pattern, value);
			}
		}

		/// <summary>
		/// set tag.filter.8.pattern
		/// </summary>
		public static string s_filter8Pattern = "tag.filter.8.pattern";

		#endregion
		
		#region reporting_arrive_fields

		/// <summary>
		/// Get the value for the name "tag.reporting.arrive_fields"
		/// </summary>
		public string ReportingArriveFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_reportingArriveFields);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_reportingArriveFields, value);
			}
		}

		/// <summary>
		/// set tag.reporting.arrive_fields
		/// </summary>
		public static string s_reportingArriveFields = "tag.reporting.arrive_fields";

		#endregion

		#region reporting_depart_fields

		/// <summary>
		/// Get the value for the name "tag.reporting.depart_fields"
		/// </summary>
		public string ReportingDepartFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_reportingDepartFields);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_reportingDepartFields, value);
			}
		}

		/// <summary>
		/// set tag.reporting.depart_fields
		/// </summary>
		public static string s_reportingDepartFields = "tag.reporting.depart_fields";

		#endregion

		#region reporting_depart_time

		/// <summary>
		/// Get the value for the name "tag.reporting.depart_time"
		/// </summary>
		public string ReportingDepartTime
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_reportingDepartTime);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_reportingDepartTime, value);
			}
		}

		/// <summary>
		/// set tag.reporting.depart_time
		/// </summary>
		public static string s_reportingDepartTime = "tag.reporting.depart_time";

		#endregion

		#region reporting_raw_tag_data

		/// <summary>
		/// Get the value for the name "tag.reporting.raw_tag_data"
		/// </summary>
		public string ReportingRawTagData
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_reportingRawTagData);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_reportingRawTagData, value);
			}
		}

		/// <summary>
		/// set tag.reporting.raw_tag_data
		/// </summary>
		public static string s_reportingRawTagData = "tag.reporting.raw_tag_data";

		#endregion

		#region reporting_report_fields

		/// <summary>
		/// Get the value for the name "tag.reporting.report_fields"
		/// </summary>
		public string ReportingReportFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_reportingReportFields);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_reportingReportFields, value);
			}
		}

		/// <summary>
		/// set tag.reporting.report_fields
		/// </summary>
		public static string s_reportingReportFields = "tag.reporting.report_fields";

		#endregion

		#region reporting_report_write_verify

		/// <summary>
		/// Get the value for the name "tag.reporting.report_write_verify"
		/// </summary>
		public string ReportingReportWriteVerify
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_reportingReportWriteVerify);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_reportingReportWriteVerify, value);
			}
		}

		/// <summary>
		/// set tag.reporting.report_write_verify
		/// </summary>
		public static string s_reportingReportWriteVerify = "tag.reporting.report_write_verify";

		#endregion

		#region reporting_taglist_fields

		/// <summary>
		/// Get the value for the name "tag.reporting.taglist_fields"
		/// </summary>
		public string ReportingTaglistFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_reportingTaglistFields);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_reportingTaglistFields, value);
			}
		}

		/// <summary>
		/// set tag.reporting.taglist_fields
		/// </summary>
		public static string s_reportingTaglistFields = "tag.reporting.taglist_fields";

		#endregion

		#region reporting_arrive_generation

		/// <summary>
		/// Enumerate all the valid values of Reporting Arrive Generation
		/// </summary>
		public enum ReportingArriveGenerationTypes
		{
			/// <summary>
			/// field is no_wait
			/// </summary>
			NO_WAIT,
			/// <summary>
			/// field is wait_for_tid
			/// </summary>
			WAIT_FOR_TID,

			/// <summary>
			/// field is wait_for_data
			/// </summary>
			WAIT_FOR_DATA,

			/// <summary>
			/// field is wait_for_both
			/// </summary>
			WAIT_FOR_BOTH,

			/// <summary>
			/// All other values are invalid
			/// </summary>
			INVALID
		};
        
		/// <summary>
		/// Convert an ASCII string to an enumerated value
		/// </summary>
		/// <param name="value">string to convert</param>
		/// <returns>ReportingArriveGenerationTypes value that corresponds to the passed in string</returns>
		public static ReportingArriveGenerationTypes ConvertToReportingArriveGenerationTypes(string value)
		{
			// The index into _reportingArriveGenerationNames is cast directly to the enum, so the
			// array order must match the enum order (index 0 is NO_WAIT, 3 is WAIT_FOR_BOTH). A
			// null or unknown string, or a different letter case, matches nothing and gives
			// INVALID.
			for (int i = 0; i < _reportingArriveGenerationNames.Length; ++i)
			{
				if (value == _reportingArriveGenerationNames[i])
				{
					return (ReportingArriveGenerationTypes)i;
				}
			}
			return ReportingArriveGenerationTypes.INVALID;
		}

		/// <summary>
		/// set tag.reporting.arrive_generation
		/// </summary>
		public static string s_reportingArriveGeneration = "tag.reporting.arrive_generation";
        
		/// <summary>
		/// Must keep the same order and count as ReportingArriveGenerationTypes without INVALID.
		/// The setter and the converter both index this array by enum value, so INVALID must stay
		/// the last enum member.
		/// </summary>
		private static string [] _reportingArriveGenerationNames = 
			new string [] {"no_wait", "wait_for_tid", "wait_for_data","wait_for_both"};

		/// <summary>
		/// Get the value for the name "tag.reporting.arrive_generation"
		/// </summary>
		public ReportingArriveGenerationTypes ReportingArriveGeneration
		{
			// Read failures are swallowed. The message goes to m_lastErrorMessage and INVALID is
			// returned, so callers cannot tell a failed read from an unknown value except by
			// checking the error message.
			get
			{
				try
				{
					string strReportingArriveGeneration = m_dataManager.Get(s_reportingArriveGeneration);
					return ConvertToReportingArriveGenerationTypes(strReportingArriveGeneration);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return ReportingArriveGenerationTypes.INVALID;
				}
			}
			set
			{
				// Accepts only NO_WAIT to WAIT_FOR_BOTH. Enum values cast from out-of-range
				// integers, and INVALID itself, are rejected here before they can index past the
				// end of the names array.
				if ((value >= 0) && (value < ReportingArriveGenerationTypes.INVALID))
				{
					m_dataManager.Set(s_reportingArriveGeneration, _reportingArriveGenerationNames[(int)value]);
				} 
				else
				{
					// Unlike the getter, the setter throws instead of recording the error.
					// Exceptions from m_dataManager.Set also propagate, because there is no catch
					// here.
					Welrivio.Driver.ConnectionException ex = new Welrivio.Driver.ConnectionException(
						"Invalid reporting arrive generation specified");
					throw ex;
				}
			}
		}
	#endregion
               
		#region db_memory_use

		/// <summary>
		/// Enumerate all the valid values of Db Memory Use
		/// </summary>
		public enum DbMemoryUseTypes
		{
			/// <summary>
			/// field is minimize
			/// </summary>
			MINIMIZE,
            
			/// <summary>
			/// field is fixed
			/// </summary>
			FIXED,

			/// <summary>
			/// All other values are invalid
			/// </summary>
			INVALID
		};
        
		/// <summary>
		/// Convert an ASCII string to an enumerated value
		/// </summary>
		/// <param name="value">string to convert</param>
		/// <returns>DbMemoryUseTypes value that corresponds to the passed in string</returns>
		public static DbMemoryUseTypes ConvertToDbMemoryUseTypes(string value)
		{
			// Same scheme as the arrive-generation converter: position in _dbMemoryUseNames equals
			// the enum value. Null or unmatched text gives INVALID.
			for (int i = 0; i < _dbMemoryUseNames.Length; ++i)
			{
				if (value == _dbMemoryUseNames[i])
				{
					return (DbMemoryUseTypes)i;
				}
			}
			return DbMemoryUseTypes.INVALID;
		}

		/// <summary>
		/// set tag.db.memory_use
		/// </summary>
		public static string s_dbMemoryUse = "tag.db.memory_use";
        
		/// <summary>
		/// Order must match DbMemoryUseTypes (0 is "minimize", 1 is "fixed"), with INVALID kept
		/// last.
		/// </summary>
		private static string [] _dbMemoryUseNames = 
			new string [] {"minimize", "fixed"};

		/// <summary>
		/// Get the value for the name "tag.db.memory_use"
		/// </summary>
		public DbMemoryUseTypes DbMemoryUse
		{
			// Any failure in Get becomes INVALID, with the reason in m_lastErrorMessage.
			get
			{
				try
				{
					string dbMemoryUse = m_dataManager.Get(s_dbMemoryUse);
					return ConvertToDbMemoryUseTypes(dbMemoryUse);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return DbMemoryUseTypes.INVALID;
				}
			}
			set
			{
				// Only MINIMIZE and FIXED pass. Anything else, including INVALID, throws rather
				// than being sent to the reader.
				if ((value >= 0) && (value < DbMemoryUseTypes.INVALID))
				{
					m_dataManager.Set(s_dbMemoryUse, _dbMemoryUseNames[(int)value]);
				} 
				else
				{
					Welrivio.Driver.ConnectionException ex = new Welrivio.Driver.ConnectionException(
						"Invalid db memory use specified");
					throw ex;
				}
			}
		}
		#endregion
              
		#endregion
      
		#region constructor
		/// <summary>
		/// Creates the manager on top of the given data manager
		/// </summary>
		public TagManager(DataManager dataManager)
			: base(dataManager)
		{
		}

		#endregion
   
		#region Public methods

		#region erase

		/// <summary>
		/// erase tag
		/// Sends the following command to a remote host:
		/// tag erase tag_id: pwd: antenna: 
		/// </summary>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool Erase(string tag_id, string pwd, string antenna)
		{
			try
			{
				// Null arguments are still stored under their keys. How a null value is sent
				// depends on Exec.
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				// The reply is not inspected. A true result only means Exec returned without
				// throwing.
				Hashtable ht = m_dataManager.Exec(s_erase, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a erase
		/// </summary>
		public static string s_erase = "tag.erase";
        
		#endregion

		#region kill

		/// <summary>
		/// Kill a tag
		/// tag kill tag_id: kill_pwd: antenna:
		/// </summary>
		/// <param name="tag_id"></param>
		/// <param name="kill_pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool Kill(string tag_id, string kill_pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["kill_pwd"] = kill_pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable ht = m_dataManager.Exec(s_kill, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a kill
		/// </summary>
		public static string s_kill = "tag.kill";
      
		#endregion

		#region lock

		/// <summary>
		/// lock a tag
		/// Sends the following command:
		/// tag lock lock_fields: lock_type: tag_id: pwd: antenna: 
		/// </summary>
		/// <param name="lock_fields"></param>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool Lock(string lock_fields, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["lock_fields"] = lock_fields;
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable ht = m_dataManager.Exec(s_lock, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a lock
		/// </summary>
		public static string s_lock = "tag.lock";
       
		#endregion

		#region lock_access_pwd

		/// <summary>
		/// lock the tag's access password
		/// Sends the following command:
		/// tag lock_access_pwd lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool LockAccessPwd(string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable ht = m_dataManager.Exec(s_lockAccessPwd, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a lock access pwd
		/// </summary>
		public static string s_lockAccessPwd = "tag.lock_access_pwd";

		#endregion

		#region lock_id
		/// <summary>
		/// lock the id
		/// Sends the following command: 
		/// tag lock_id lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool LockId(string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable ht = m_dataManager.Exec(s_lockId, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a lock id
		/// </summary>
		public static string s_lockId = "tag.lock_id";

		#endregion

		#region lock_kill_pwd

		/// <summary>
		/// lock the tag's kill pwd
		/// Sends the following command: 
		/// tag lock_kill_pwd lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool LockKillPwd(string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable ht = m_dataManager.Exec(s_lockKillPwd, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a lock kill pwd
		/// </summary>
		public static string s_lockKillPwd = "tag.lock_kill_pwd";

		#endregion

		#region lock_tid

		/// <summary>
		/// lock the tag's tid
		/// Sends the following command:
		/// tag lock_tid lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool LockTid(string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable ht = m_dataManager.Exec(s_lockTid, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a lock tid
		/// </summary>
		public static string s_lockTid = "tag.lock_tid";

		#endregion

		#region lock_user_data

		/// <summary>
		/// lock the tag's user data
		/// Sends the following command:
		/// tag lock_user_data lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool LockUserData(string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable ht = m_dataManager.Exec(s_lockUserData, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a lock user data
		/// </summary>
		public static string s_lockUserData = "tag.lock_user_data";
 
		#endregion

		#region read_access_pwd

		/// <summary>
		/// read the tag's access password
		/// Sends the following command: 
		/// tag read_access_pwd tag_id: pwd: antenna: 
		/// returns the contents of the tag
		/// </summary>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public string ReadAccessPwd(string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable returnValues = m_dataManager.Exec(s_readAccessPwd, cmdKeyValues);

				// Returns only the first value of the reply. If that value is not a string, the
				// cast throws, the catch records the message, and null is returned.
				return (string)GetFirstValue(returnValues);
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return null;
			}
		}

		/// <summary>
		/// the name of the method to do a read access pwd
		/// </summary>
		public static string s_readAccessPwd = "tag.read_access_pwd";

		#endregion

		#region read_id

		/// <summary>
		/// reads the id 
		/// Sends the following command: 
		/// tag read_id antenna: 
		/// returns the contents of the tag
		/// </summary>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public string ReadId(string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable returnValues = m_dataManager.Exec(s_readId, cmdKeyValues);

				// Same contract as the other single-value reads: first reply value as a string, or
				// null after any failure.
				return (string)GetFirstValue(returnValues);
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return null;
			}
		}

		/// <summary>
		/// the name of the method to do a read id
		/// </summary>
		public static string s_readId = "tag.read_id";

		#endregion
		
		#region read_kill_pwd

		/// <summary>
		/// read the tag's kill_pwd
		/// Sends the following command: 
		/// tag read_kill_pwd tag_id: pwd: antenna:
		/// returns the contents of the tag
		/// </summary>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public string ReadKillPwd(string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable returnValues = m_dataManager.Exec(s_readKillPwd, cmdKeyValues);
				return (string)GetFirstValue(returnValues);
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return null;
			}
		}

		/// <summary>
		/// the name of the method to do a read kill pwd
		/// </summary>
		public static string s_readKillPwd = "tag.read_kill_pwd";

		#endregion

		#region read_tid

		/// <summary>
		/// read the tags tid 
		/// Sends the following command: 
		/// tag read_tid tag_id: pwd: antenna:
		/// returns the contents of the tag
		/// </summary>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public string ReadTid(string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable returnValues = m_dataManager.Exec(s_readTid, cmdKeyValues);

				return(string)GetFirstValue(returnValues);
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return null;
			}
		}

		/// <summary>
		/// the name of the method to do a read tid
		/// </summary>
		public static string s_readTid = "tag.read_tid";

		#endregion
		
		#region read_user_data

		/// <summary>
		/// Read the tag's user data
		/// Sends the following command: 
		/// tag read_user_data tag_id: pwd: antenna:
		/// returns the contents of the tag
		/// </summary>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public string ReadUserData(string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable returnValues = m_dataManager.Exec(s_readUserData, cmdKeyValues);

				return(string)GetFirstValue(returnValues);
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return null;
			}
		}

		/// <summary>
		/// the name of the method to do a read user data
		/// </summary>
		public static string s_readUserData = "tag.read_user_data";

		#endregion

		#region unlock
		/// <summary>
		/// unlock the tag 
		/// Sends the following command: 
		/// tag unlock unlock_fields: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="unlock_fields"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool Unlock(string unlock_fields, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["unlock_fields"] = unlock_fields;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				Hashtable ht = m_dataManager.Exec(s_unlock, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a unlock
		/// </summary>
		public static string s_unlock = "tag.unlock";

		#endregion
		
		#region db_purge

		
		/// <summary>
		/// purge the db
		/// Sends the following command: 
		/// tag db_purge
		/// </summary>
		/// <returns></returns>
		public bool DbPurge()
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				
				// The command takes no arguments, so an empty collection is passed.
				Hashtable returnValues = m_dataManager.Exec(s_dbPurge, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Name of the method to do a db purge
		/// </summary>
		public static string s_dbPurge = "tag.db.purge";
    
		#endregion
		
		#region read

		/// <summary>
		/// read a report
		/// Sends the following command: 
		/// tag read report: tag_id: pwd: antenna:
		/// returns a Tag_Response
		/// </summary>
		/// <param name="report"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public TagResponse Read(string report, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["report"] = report;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;

				// Every reply field is handed to TagResponse as-is. Any exception while building
				// it is caught, and the method returns null.
				Hashtable parameters = m_dataManager.Exec(s_read, cmdKeyValues);
				return new TagResponse(parameters);
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return null;
			}
		}

		/// <summary>
		/// Name of the method to do a read
		/// </summary>
		public static string s_read  = "tag.read";

		#endregion
		
		#region db_get

		/// <summary>
		/// Get a db entry
		/// </summary>
		/// <param name="tag_id"></param>
		/// <param name="max"></param>
		/// <returns></returns>
		public TagResponseList DbGet(string tag_id, string max)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["max"] = max;
				Hashtable parameters = m_dataManager.Exec(s_dbGet, cmdKeyValues);
				TagResponseList retVal = new TagResponseList();
				// A reply holding several tags is expected to be keyed by the boxed integers 1 to
				// N, each value being a nested Hashtable for one tag. A reply without key 1 is
				// treated as a single flat tag record.
				if (parameters.ContainsKey(1))
				{
					// The loop assumes the keys run from 1 to Count with no gaps. For example,
					// with Count 3 it reads keys 1, 2 and 3. A missing key gives a null Hashtable
					// to TagResponse, and a non-Hashtable value throws on the cast, which makes
					// the method return null.
					for (int i = 0; i < parameters.Count; i += 1)
					{
						TagResponse tagResponse = new TagResponse((Hashtable)parameters[i+1]);
						retVal.Add(tagResponse);
					}
				}
				else if (parameters.Count > 0)
				{
					TagResponse tagResponse = new TagResponse(parameters);
					retVal.Add(tagResponse);
				}
				return retVal;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return null;
			}
		}

		/// <summary>
		/// Name of the method to do a db get
		/// </summary>
		public static string s_dbGet = "tag.db.get";
    
		#endregion
        
		#region db_get_and_purge

		/// <summary>
		/// Get a db entry and purge
		/// Returns a TagResponseList
		/// </summary>
		/// <returns></returns>
		public TagResponseList DbGetAndPurge()
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				// The same reply parsing as DbGet applies here. If parsing throws after Exec
				// succeeded, null is returned even though the reader may already have run the
				// command.
				Hashtable parameters = m_dataManager.Exec(s_dbGetAndPurge, cmdKeyValues);
				TagResponseList retVal = new TagResponseList();
				if (parameters.ContainsKey(1))
				{
					for (int i = 0; i < parameters.Count; i += 1)
					{
						TagResponse tagResponse = new TagResponse((Hashtable)parameters[i+1]);
						retVal.Add(tagResponse);
					}
				}
				else if (parameters.Count > 0)
				{
					TagResponse tagResponse = new TagResponse(parameters);
					retVal.Add(tagResponse);
				}
				return retVal;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return null;
			}
		}
		
		/// <summary>
		/// Name of the method to do a db get and purge
		/// </summary>
		public static string s_dbGetAndPurge = "tag.db.get_and_purge";
        
		#endregion

		#region db_scan_tags

		/// <summary>
		/// Return a list of TagResponse
		/// sends a command in the format:
		///     tag db_scan_tags ms: block: antenna:
		/// </summary>
		/// <param name="ms"></param>
		/// <param name="block"></param>
		/// <param name="antenna"></param>
		/// <returns>TagResponseList</returns>
		public TagResponseList DbScanTags(string ms, string block, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["ms"] = ms; 
				cmdKeyValues["block"] = block; 
				cmdKeyValues["antenna"] = antenna; 
				Hashtable parameters = m_dataManager.Exec(s_dbScanTags, cmdKeyValues);
				TagResponseList retVal = new TagResponseList();
				// The reply is parsed like DbGet: integer keys from 1 for several tags, otherwise
				// one flat record, and an empty list for an empty reply.
				if (parameters.ContainsKey(1))
				{
					for (int i = 0; i < parameters.Count; i += 1)
					{
						TagResponse tagResponse = new TagResponse((Hashtable)parameters[i+1]);
						retVal.Add(tagResponse);
					}
				}
				else if (parameters.Count > 0)
				{
					TagResponse tagResponse = new TagResponse(parameters);
					retVal.Add(tagResponse);
				}
				return retVal;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return null;
			}
		}

		/// <summary>
		/// Name of the method to do a db scan tags
		/// </summary>
		public static string s_dbScanTags = "tag.db.scan_tags";
        
		#endregion

		#region write
		/// <summary>
		/// Write to a tag
		/// the command sent is:
		/// tag write new_tag_id: kill_pwd: access_pwd: tid: user_data: lock_fields: lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="new_tag_id"></param>
		/// <param name="kill_pwd"></param>
		/// <param name="access_pwd"></param>
		/// <param name="tid"></param>
		/// <param name="user_data"></param>
		/// <param name="lock_fields"></param>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool Write(string new_tag_id, string kill_pwd, string access_pwd, string tid, string user_data, string lock_fields, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["new_tag_id"] = new_tag_id;
				cmdKeyValues["kill_pwd"] = kill_pwd;
				cmdKeyValues["access_pwd"] = access_pwd;
				cmdKeyValues["tid"] = tid;
				cmdKeyValues["user_data"] = user_data;
				cmdKeyValues["lock_fields"] = lock_fields;
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				
				// Every argument is sent under its own key, even the ones the caller leaves null.
				Hashtable ht = m_dataManager.Exec(s_write, cmdKeyValues);

				// returns "write verify" data
				if (ht.Count > 0)
				{
					// Stored only when the reply is non-empty. After a write that returns nothing,
					// WriteVerifyData still holds the value from an earlier write.
					m_writeVerifyData = (string)GetFirstValue(ht);
				}
				// Returns true whether or not any verify data came back.
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a write
		/// </summary>
		public static string s_write = "tag.write";

		#endregion
  
		#region write_access_pwd

		/// <summary>
		/// Writes to the access password
		/// the command that is sent is:
		/// tag write_access_pwd new_access_pwd: lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="new_access_pwd"></param>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool WriteAccessPwd(string new_access_pwd, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["new_access_pwd"] = new_access_pwd;
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				Hashtable ht = m_dataManager.Exec(s_writeAccessPwd, cmdKeyValues);
				
				// returns "write verify" data
				if (ht.Count > 0)
				{
					// This shares m_writeVerifyData with the other write methods, so the property
					// reflects whichever write last returned data.
					m_writeVerifyData = (string)GetFirstValue(ht);
				}

				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}
		
		/// <summary>
		/// the name of the method to do a write access pwd
		/// </summary>
		public static string s_writeAccessPwd = "tag.write_access_pwd";

		#endregion

		#region write_id

		/// <summary>
		/// writes the ID
		/// Sends the command:
		/// tag write_id new_tag_id: lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="new_tag_id"></param>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool WriteId(string new_tag_id, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["new_tag_id"] = new_tag_id;
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				Hashtable ht = m_dataManager.Exec(s_writeId, cmdKeyValues);
				
				// returns "write verify" data
				if (ht.Count > 0)
				{
					// Same rule as the other writes: the verify data is replaced only when the
					// reply has at least one value.
					m_writeVerifyData = (string)GetFirstValue(ht);
				}

				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}
        
		/// <summary>
		/// the name of the method to do a write id
		/// </summary>
		public static string s_writeId = "tag.write_id";
  
		#endregion

		#region write_kill_pwd
		/// <summary>
		/// Writes the kill password 
		/// Sends the following command: 
		/// tag write_kill_pwd kill_pwd: lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="kill_pwd"></param>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool WriteKillPwd(string kill_pwd, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["kill_pwd"] = kill_pwd;
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				Hashtable ht = m_dataManager.Exec(s_writeKillPwd, cmdKeyValues);
				
				// returns "write verify" data
				if (ht.Count > 0)
				{
					// If GetFirstValue's result is not a string, the cast throws, false is
					// returned, and the previous verify data is kept.
					m_writeVerifyData = (string)GetFirstValue(ht);
				}

				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}
		
		/// <summary>
		/// the name of the method to do a write Kill password
		/// </summary>
		public static string s_writeKillPwd = "tag.write_kill_pwd";

		#endregion

		#region write_tid

		/// <summary>
		/// Writes the TID value
		/// Sends the follow command: 
		/// write_tid tid: lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="tid"></param>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool WriteTid(string tid, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["tid"] = tid;
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				Hashtable ht = m_dataManager.Exec(s_writeTid, cmdKeyValues);
				
				// returns "write verify" data
				if (ht.Count > 0)
				{
					// The verify data is overwritten only on a non-empty reply. An empty reply
					// leaves the previous value in place.
					m_writeVerifyData = (string)GetFirstValue(ht);
				}

				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a write tid
		/// </summary>
		public static string s_writeTid = "tag.write_tid";

		#endregion

		#region write_user_data

		/// <summary>
		/// Write user data
		/// Sends the following command:
		/// tag write_user_data user_data: lock_type: tag_id: pwd: antenna:
		/// </summary>
		/// <param name="user_data"></param>
		/// <param name="lock_type"></param>
		/// <param name="tag_id"></param>
		/// <param name="pwd"></param>
		/// <param name="antenna"></param>
		/// <returns></returns>
		public bool WriteUserData(string user_data, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["user_data"] = user_data;
				cmdKeyValues["lock_type"] = lock_type;
				cmdKeyValues["tag_id"] = tag_id;
				cmdKeyValues["pwd"] = pwd;
				cmdKeyValues["antenna"] = antenna;
				Hashtable ht = m_dataManager.Exec(s_writeUserData, cmdKeyValues);
				
				// returns "write verify" data
				if (ht.Count > 0)
				{
					// Same shared verify-data field as the other write methods.
					m_writeVerifyData = (string)GetFirstValue(ht);
				}

				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// the name of the method to do a write user data
		/// </summary>
		public static string s_writeUserData = "tag.write_user_data";

		#endregion

		#region write_verify
		/// <summary>
		/// in the case of a write we can get "write verify" data
		/// </summary>
		public string WriteVerifyData
		{
			// Holds the first reply value from the most recent write-family call that returned
			// data. It is null until such a call succeeds, and it is never cleared by this class.
			get
			{
				return m_writeVerifyData;
			}
		}
		#endregion

		#region filter_antenna_cross_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.antenna_cross.enabled"
		/// </summary>
		public string FilterAntennaCrossEnabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filterAntennaCrossEnabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filterAntennaCrossEnabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.antenna_cross.enabled
		/// </summary>
		public static string s_filterAntennaCrossEnabled = "tag.filter.antenna_cross.enabled";

		#endregion

		#region filter_antenna_cross_max_speed

		/// <summary>
		/// Get the value for the name "tag.filter.antenna_cross.max_speed"
		/// </summary>
		public string FilterAntennaCrossMaxSpeed
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filterAntennaCrossMaxSpeed);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filterAntennaCrossMaxSpeed, value);
			}
		}

		/// <summary>
		/// set tag.filter.antenna_cross.max_speed
		/// </summary>
		public static string s_filterAntennaCrossMaxSpeed = "tag.filter.antenna_cross.max_speed";

		#endregion
      
		#region filter_antenna_cross_performance_metric

		/// <summary>
		/// Get the value for the name "tag.filter.antenna_cross.performance_metric"
		/// </summary>
		public string FilterAntennaCrossPerformanceMetric
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filterAntennaCrossPerformanceMetric);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filterAntennaCrossPerformanceMetric, value);
			}
		}

		/// <summary>
		/// set tag.filter.antenna_cross.performance_metric
		/// </summary>
		public static string s_filterAntennaCrossPerformanceMetric = "tag.filter.antenna_cross.performance_metric";

		#endregion
      
		#region filter_portal_cross_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.portal_cross.enabled"
		/// </summary>
		public string FilterPortalCrossEnabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filterPortalCrossEnabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filterPortalCrossEnabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.portal_cross.enabled
		/// </summary>
		public static string s_filterPortalCrossEnabled = "tag.filter.portal_cross.enabled";

		#endregion

		#region filter_portal_cross1_threshold

		/// <summary>
		/// Get the value for the name "tag.filter.portal_cross.1.threshold"
		/// </summary>
		public string FilterPortalCross1Threshold
		{
			// Read-only, like the second threshold: this class cannot set it.
			get
			{
				try
				{
					return m_dataManager.Get(s_filterPortalCross1Threshold);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
		}

		/// <summary>
		/// set tag.filter.portal_cross.1.threshold
		/// </summary>
		public static string s_filterPortalCross1Threshold = "tag.filter.portal_cross.1.threshold";

		#endregion

		#region filter_portal_cross2_threshold

		/// <summary>
		/// Get the value for the name "tag.filter.portal_cross.2.threshold"
		/// </summary>
		public string FilterPortalCross2Threshold
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filterPortalCross2Threshold);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
		}

		/// <summary>
		/// set tag.filter.portal_cross.2.threshold
		/// </summary>
		public static string s_filterPortalCross2Threshold = "tag.filter.portal_cross.2.threshold";

		#endregion
      
		#region reporting_antenna_cross_fields

		/// <summary>
		/// Get the value for the name "tag.reporting.antenna_cross_fields"
		/// </summary>
		public string ReportingAntennaCrossFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_reportingAntennaCrossFields);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_reportingAntennaCrossFields, value);
			}
		}

		/// <summary>
		/// set tag.reporting.antenna_cross_fields
		/// </summary>
		public static string s_reportingAntennaCrossFields = "tag.reporting.antenna_cross_fields";

		#endregion

		#region reporting_portal_cross_fields

		/// <summary>
		/// Get the value for the name "tag.reporting.portal_cross_fields"
		/// </summary>
		public string ReportingPortalCrossFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_reportingPortalCrossFields);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_reportingPortalCrossFields, value);
			}
		}

		/// <summary>
		/// set tag.reporting.portal_cross_fields
		/// </summary>
		public static string s_reportingPortalCrossFields = "tag.reporting.portal_cross_fields";

		#endregion

		#region filter_lane_enabled

		/// <summary>
		/// Get the value for the name "tag.filter.lane.enabled"
		/// </summary>
		public string FilterLaneEnabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_filterLaneEnabled);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_filterLaneEnabled, value);
			}
		}

		/// <summary>
		/// set tag.filter.lane.enabled
		/// </summary>
		public static string s_filterLaneEnabled = "tag.filter.lane.enabled";

		#endregion

		#region db_create_entry_on_arrival

		/// <summary>
		/// Get the value for the name "tag.db.create_entry_on_arrival"
		/// </summary>
		public string DbCreateEntryOnArrival
		{
			get
			{
				try
				{
					return m_dataManager.Get(s_dbCreateEntryOnArrival);
				}
				catch (Exception ex)
				{
					m_lastErrorMessage = ex.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(s_dbCreateEntryOnArrival, value);
			}
		}

		/// <summary>
		/// set tag.db.create_entry_on_arrival
		/// </summary>
		public static string s_dbCreateEntryOnArrival = "tag.db.create_entry_on_arrival";

		#endregion

		#region db_set_acknowledged

		/// <summary>
		/// INVOKE tag.db.set_acknowledged: &lt;acknowledged=true|false&gt;: &lt;audit_record=details for audit&gt;;
		/// </summary>
		/// <param name="acknowledged">The new acknowledged flag</param>
		/// <param name="audit_record">The detail for an audit record</param>
		/// <returns>true on success, false on failure</returns>
		public bool DbSetAcknowledged(string acknowledged, string audit_record)
		{
			try
			{
				NameValueCollection cmdKeyValues = new NameValueCollection();
				cmdKeyValues["acknowledged"] = acknowledged;
				cmdKeyValues["audit_record"] = audit_record;
				
				// The reply is ignored. Success means only that Exec did not throw.
				Hashtable returnValues = m_dataManager.Exec(s_dbSetAcknowledged, cmdKeyValues);
				return true;
			}
			catch (Exception ex)
			{
				m_lastErrorMessage = ex.Message;
				return false;
			}
		}
        
		/// <summary>
		/// Name of the method to do a db set acknowledged
		/// </summary>
		public static string s_dbSetAcknowledged = "tag.db.set_acknowledged";
        
		#endregion
        
		#endregion
	}
}
