/*
 * Exposes the reader's tag settings and tag commands through a DataManager. Each setting is a
 * string key under "tag." that a property reads with Get and writes with Set. Each command is a
 * key passed to Exec together with a NameValueCollection of named arguments. Exec returns a
 * Hashtable: the list operations split it into TagResponse objects, Read wraps it whole, and the
 * single-value reads and the writes reduce it to a string through GetFirstValue. Getters and
 * operations catch failures and keep the message in the inherited m_lastErrorMessage, so callers
 * see null, false or INVALID, while plain string setters let exceptions through and the two enum
 * setters throw ConnectionException for values outside their name tables.
 */
using System;
using System.Collections.Specialized;
using Welrivio.Data;
using Welrivio.Driver;

namespace Welrivio.Mapping
{

	/// <summary>
	/// The class keeps no setting values of its own; every property and operation calls
	/// m_dataManager when it runs, and the only per-instance state set here is the write verify
	/// value.
	/// </summary>
	public class TagManager : BaseManager
	{
		/// <summary>
		/// Keys for the tag database settings; each matching property hands its key unchanged to
		/// m_dataManager.Get or Set, so editing a string changes which setting that property
		/// touches for every TagManager, since the fields are static.
		/// </summary>
		public static string dbCreateEntryOnArrival = "tag.db.create_entry_on_arrival";
		public static string dbSetAcknowledged = "tag.db.set_acknowledged";
		public static string dbMaxCount = "tag.db.max_count";
		public static string dbMaxUserData = "tag.db.max_user_data";

		/// <summary>
		/// Eight filter slots follow, each with the same five keys that differ only in the slot
		/// number, e.g. slot 3's mask key is "tag.filter.3.mask"; each key has a matching FilterN
		/// property below.
		/// </summary>
		public static string filter1Enabled = "tag.filter.1.enabled";
		public static string filter1Inclusive = "tag.filter.1.inclusive";
		public static string filter1Mask = "tag.filter.1.mask";
		public static string filter1Name = "tag.filter.1.name";
		public static string filter1Pattern = "tag.filter.1.pattern";

		public static string filter2Enabled = "tag.filter.2.enabled";
		public static string filter2Inclusive = "tag.filter.2.inclusive";
		public static string filter2Mask = "tag.filter.2.mask";
		public static string filter2Name = "tag.filter.2.name";
		public static string filter2Pattern = "tag.filter.2.pattern";

		public static string filter3Enabled = "tag.filter.3.enabled";
		public static string filter3Inclusive = "tag.filter.3.inclusive";
		public static string filter3Mask = "tag.filter.3.mask";
		public static string filter3Name = "tag.filter.3.name";
		public static string filter3Pattern = "tag.filter.3.pattern";

		public static string filter4Enabled = "tag.filter.4.enabled";
		public static string filter4Inclusive = "tag.filter.4.inclusive";
		public static string filter4Mask = "tag.filter.4.mask";
		public static string filter4Name = "tag.filter.4.name";
		public static string filter4Pattern = "tag.filter.4.pattern";

		public static string filter5Enabled = "tag.filter.5.enabled";
		public static string filter5Inclusive = "tag.filter.5.inclusive";
		public static string filter5Mask = "tag.filter.5.mask";
		public static string filter5Name = "tag.filter.5.name";
		public static string filter5Pattern = "tag.filter.5.pattern";

		public static string filter6Enabled = "tag.filter.6.enabled";
		public static string filter6Inclusive = "tag.filter.6.inclusive";
		public static string filter6Mask = "tag.filter.6.mask";
		public static string filter6Name = "tag.filter.6.name";
		public static string filter6Pattern = "tag.filter.6.pattern";

		public static string filter7Enabled = "tag.filter.7.enabled";
		public static string filter7Inclusive = "tag.filter.7.inclusive";
		public static string filter7Mask = "tag.filter.7.mask";
		public static string filter7Name = "tag.filter.7.name";
		public static string filter7Pattern = "tag.filter.7.pattern";

		public static string filter8Enabled = "tag.filter.8.enabled";
		public static string filter8Inclusive = "tag.filter.8.inclusive";
		public static string filter8Mask = "tag.filter.8.mask";
		public static string filter8Name = "tag.filter.8.name";
		public static string filter8Pattern = "tag.filter.8.pattern";

		/// <summary>
		/// Reporting keys; reportingArriveGeneration is the only one here whose property is typed,
		/// going through ConvertToReportingArriveGenerationTypes instead of returning the raw
		/// string.
		/// </summary>
		public static string reportingArriveFields = "tag.reporting.arrive_fields";
		public static string reportingDepartFields = "tag.reporting.depart_fields";
		public static string reportingDepartTime = "tag.reporting.depart_time";
		public static string reportingRawTagData = "tag.reporting.raw_tag_data";
		public static string reportingReportFields = "tag.reporting.report_fields";
		public static string reportingReportWriteVerify = "tag.reporting.report_write_verify";
		public static string reportingTaglistFields = "tag.reporting.taglist_fields";
		public static string reportingArriveGeneration = "tag.reporting.arrive_generation";

		/// <summary>
		/// Text form of each ReportingArriveGenerationTypes value, indexed by the enum's integer
		/// value; the order must match the enum, so "wait_for_tid" sits at index 1 because
		/// WAIT_FOR_TID is 1.
		/// </summary>
		private static string[] _reportingArriveGenerationNames = new string[] { "no_wait", "wait_for_tid", "wait_for_data", "wait_for_both" };

		/// <summary>
		/// INVALID must stay last: its value 4 equals the length of the name table, and both the
		/// setter's range check and the converter's fallback rely on that.
		/// </summary>
		public enum ReportingArriveGenerationTypes
		{
			NO_WAIT,
			WAIT_FOR_TID,
			WAIT_FOR_DATA,
			WAIT_FOR_BOTH,
			INVALID
		}

		/// <summary>
		/// Key for the database memory setting, read and written as DbMemoryUseTypes through
		/// _dbMemoryUseNames.
		/// </summary>
		public static string dbMemoryUse = "tag.db.memory_use";

		/// <summary>
		/// Indexed by DbMemoryUseTypes value: "minimize" at 0 and "fixed" at 1, matching MINIMIZE
		/// and FIXED.
		/// </summary>
		private static string[] _dbMemoryUseNames = new string[] { "minimize", "fixed" };

		/// <summary>
		/// INVALID (2) stands for both an unrecognized stored value and a failed read, and the
		/// setter refuses it.
		/// </summary>
		public enum DbMemoryUseTypes
		{
			MINIMIZE,
			FIXED,
			INVALID
		}

		/// <summary>
		/// Command keys passed to m_dataManager.Exec by the operation methods; tlock holds the key
		/// used by Lock.
		/// </summary>
		public static string dbGet = "tag.db.get";
		public static string dbGetAndPurge = "tag.db.get_and_purge";
		public static string dbPurge = "tag.db.purge";
		public static string dbScanTags = "tag.db.scan_tags";
		public static string erase = "tag.erase";
		public static string kill = "tag.kill";
		public static string tlock = "tag.lock";
		public static string lockAccessPwd = "tag.lock_access_pwd";
		public static string lockId = "tag.lock_id";
		public static string lockKillPwd = "tag.lock_kill_pwd";
		public static string lockTid = "tag.lock_tid";
		public static string lockUserData = "tag.lock_user_data";
		public static string read = "tag.read";
		public static string readAccessPwd = "tag.read_access_pwd";
		public static string readId = "tag.read_id";
		public static string readKillPwd = "tag.read_kill_pwd";
		public static string readTid = "tag.read_tid";
		public static string readUserData = "tag.read_user_data";
		public static string unlock = "tag.unlock";
		public static string write = "tag.write";
		public static string writeAccessPwd = "tag.write_access_pwd";
		public static string writeId = "tag.write_id";
		public static string writeKillPwd = "tag.write_kill_pwd";
		public static string writeTid = "tag.write_tid";
		public static string writeUserData = "tag.write_user_data";

		/// <summary>
		/// Keys for the antenna-cross and portal-cross filters and their reporting fields, served
		/// by the properties in the last region.
		/// </summary>
		public static string filterAntennaCrossEnabled = "tag.filter.antenna_cross.enabled";
		public static string filterAntennaCrossMaxSpeed = "tag.filter.antenna_cross.max_speed";
		public static string filterAntennaCrossPerformanceMetric = "tag.filter.antenna_cross.performance_metric";
		public static string filterPortalCrossEnabled = "tag.filter.portal_cross.enabled";
		public static string filterPortalCross1Threshold = "tag.filter.portal_cross.1.threshold";
		public static string filterPortalCross2Threshold = "tag.filter.portal_cross.2.threshold";
		public static string reportingAntennaCrossFields = "tag.reporting.antenna_cross_fields";
		public static string reportingPortalCrossFields = "tag.reporting.portal_cross_fields";

		/// <summary>
		/// Set by the write operations from the first value of a non-empty Exec result; it keeps
		/// its previous value when a write returns nothing or fails.
		/// </summary>
		private string m_writeVerifyData;

		/// <summary>
		/// Only forwards dataManager to the BaseManager constructor; nothing is read from the data
		/// manager here.
		/// </summary>
		public TagManager(DataManager dataManager) : base(dataManager)
		{}

		/// <summary>
		/// Shows the pattern used by every string setting property: if Get throws, the getter
		/// stores the message in m_lastErrorMessage and returns null, so a null result may be a
		/// failure whose reason is in that field.
		/// </summary>
		public string DbCreateEntryOnArrival
		{
			get
			{
				try
				{
					return m_dataManager.Get(dbCreateEntryOnArrival);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			// The setter has no try block, so an exception from Set reaches the caller and
			// m_lastErrorMessage is left as it was.
			set { m_dataManager.Set(dbCreateEntryOnArrival, value); }
		}

		/// <summary>
		/// Runs the set_acknowledged command with both arguments by name; returns true once Exec
		/// returns without throwing, ignoring its result table, and false with m_lastErrorMessage
		/// set otherwise.
		/// </summary>
		public bool DbSetAcknowledged(string acknowledged, string audit_record)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["acknowledged"] = acknowledged;
				nameValues["audit_record"] = audit_record;
				m_dataManager.Exec(dbSetAcknowledged, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}

		/// <summary>
		/// Sends all four arguments by name and turns the Exec table into a TagResponseList; null
		/// is returned only on failure, while an empty table gives an empty list.
		/// </summary>
		public TagResponseList DbGet(string tag_id, string audit_record, string acknowledged, string max)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["tag_id"] = tag_id;
				nameValues["audit_record"] = audit_record;
				nameValues["acknowledged"] = acknowledged;
				nameValues["max"] = max;
				System.Collections.Hashtable readings = m_dataManager.Exec(dbGet, nameValues);
				TagResponseList responses = new TagResponseList();

				// A boxed integer key 1 marks a table of nested tables; a string key "1" would not
				// match, because a boxed int never equals a string.
				if (readings.ContainsKey(1))
				{
					// if the first position contains data we know we are dealing with multiple responses
					// so we need to traverse the object and create a TagResponse for each entry.
					for (int i = 0; i < readings.Count; i++)
					{
						// Reads nested entries by keys 1 through Count, so a table with Count 3
						// yields keys 1, 2 and 3; a key outside that run is not visited, and an
						// entry that is not a Hashtable throws InvalidCastException, which the
						// catch below turns into a null result.
						TagResponse tagResponse = new TagResponse((System.Collections.Hashtable)readings[i+1]);
						responses.Add(tagResponse);
					}
				}
				else if (readings.Count > 0)
				{
					// otherwise there is only one response, so use the same tag response constructor.
					TagResponse tagResponse = new TagResponse(readings);
					responses.Add(tagResponse);
				}
				// An empty Exec table passes both branches untouched and yields an empty list, not
				// null.
				return responses;
			}
			catch (Exception e)
			{
				// Any failure, including a bad cast of one nested entry, drops the partly built
				// list entirely.
				m_lastErrorMessage = e.Message;
				return null;
			}
		}

		/// <summary>
		/// Read and written as a raw string; no numeric parsing or range check happens here, so the
		/// value reaches Set exactly as the caller gives it.
		/// </summary>
		public string DbMaxCount
		{
			get
			{
				try
				{
					return m_dataManager.Get(dbMaxCount);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			// Like the other string setters, this passes exceptions from Set straight to the
			// caller.
			set { m_dataManager.Set(dbMaxCount, value); }
		}

		/// <summary>
		/// Read-only: there is no setter, so this class offers no way to change the value.
		/// </summary>
		public string DbMaxUserData
		{
			get
			{
				try
				{
					return m_dataManager.Get(dbMaxUserData);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
		}


		#region FILTERS
		
		/// <summary>
		/// First of forty filter properties; each getter and setter differs only in its key, so a
		/// change to the error handling has to be made in every slot to keep them consistent.
		/// </summary>
		public string Filter1Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter1Enabled);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			// The value goes to Set as given, e.g. an enabled flag is whatever string the caller
			// supplies; no parsing or checking happens in this class.
			set { m_dataManager.Set(filter1Enabled, value); }
		}

		public string Filter1Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter1Inclusive);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter1Inclusive, value); }
		}

		public string Filter1Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter1Mask);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter1Mask, value); }
		}

		public string Filter1Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter1Name);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter1Name, value); }
		}

		public string Filter1Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter1Pattern);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter1Pattern, value); }
		}

		public string Filter2Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter2Enabled);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter2Enabled, value); }
		}

		public string Filter2Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter2Inclusive);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter2Inclusive, value); }
		}

		public string Filter2Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter2Mask);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter2Mask, value); }
		}

		public string Filter2Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter2Name);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter2Name, value); }
		}

		public string Filter2Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter2Pattern);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter2Pattern, value); }
		}

		public string Filter3Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter3Enabled);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter3Enabled, value); }
		}

		public string Filter3Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter3Inclusive);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter3Inclusive, value); }
		}

		public string Filter3Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter3Mask);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter3Mask, value); }
		}

		public string Filter3Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter3Name);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter3Name, value); }
		}

		public string Filter3Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter3Pattern);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter3Pattern, value); }
		}

		public string Filter4Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter4Enabled);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter4Enabled, value); }
		}

		public string Filter4Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter4Inclusive);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter4Inclusive, value); }
		}

		public string Filter4Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter4Mask);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter4Mask, value); }
		}

		public string Filter4Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter4Name);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter4Name, value); }
		}

		public string Filter4Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter4Pattern);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter4Pattern, value); }
		}

		public string Filter5Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter5Enabled);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter5Enabled, value); }
		}

		public string Filter5Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter5Inclusive);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter5Inclusive, value); }
		}

		public string Filter5Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter5Mask);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter5Mask, value); }
		}

		public string Filter5Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter5Name);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter5Name, value); }
		}

		public string Filter5Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter5Pattern);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter5Pattern, value); }
		}

		public string Filter6Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter6Enabled);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter6Enabled, value); }
		}

		public string Filter6Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter6Inclusive);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter6Inclusive, value); }
		}

		public string Filter6Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter6Mask);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter6Mask, value); }
		}

		public string Filter6Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter6Name);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter6Name, value); }
		}

		public string Filter6Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter6Pattern);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter6Pattern, value); }
		}

		public string Filter7Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter7Enabled);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter7Enabled, value); }
		}

		public string Filter7Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter7Inclusive);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter7Inclusive, value); }
		}

		public string Filter7Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter7Mask);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter7Mask, value); }
		}

		public string Filter7Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter7Name);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter7Name, value); }
		}

		public string Filter7Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter7Pattern);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter7Pattern, value); }
		}

		/// <summary>
		/// Slot 8 is the last; no filter slot beyond 8 has keys or properties in this class.
		/// </summary>
		public string Filter8Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter8Enabled);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter8Enabled, value); }
		}

		public string Filter8Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter8Inclusive);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter8Inclusive, value); }
		}

		public string Filter8Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter8Mask);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter8Mask, value); }
		}

		public string Filter8Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter8Name);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter8Name, value); }
		}

		public string Filter8Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter8Pattern);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filter8Pattern, value); }
		}

		#endregion FILTERS


		#region REPORTING

		/// <summary>
		/// The reporting field properties return and accept raw strings; no field list is split,
		/// parsed or checked here.
		/// </summary>
		public string ReportingArriveFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingArriveFields);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(reportingArriveFields, value); }
		}

		public string ReportingDepartFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingDepartFields);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(reportingDepartFields, value); }
		}

		public string ReportingDepartTime
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingDepartTime);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(reportingDepartTime, value); }
		}

		public string ReportingRawTagData
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingRawTagData);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(reportingRawTagData, value); }
		}

		public string ReportingReportFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingReportFields);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(reportingReportFields, value); }
		}

		public string ReportingReportWriteVerify
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingReportWriteVerify);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(reportingReportWriteVerify, value); }
		}

		public string ReportingTaglistFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingTaglistFields);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(reportingTaglistFields, value); }
		}

		/// <summary>
		/// Linear search of the name table using ordinal, case-sensitive string equality, with the
		/// matched index cast straight to the enum. For example "wait_for_both" matches at i=3 and
		/// gives WAIT_FOR_BOTH, while "WAIT_FOR_BOTH" or null matches nothing and gives INVALID.
		/// </summary>
		public static ReportingArriveGenerationTypes ConvertToReportingArriveGenerationTypes(string value)
		{
			for (int i = 0; i < _reportingArriveGenerationNames.Length; ++i)
				if (value == _reportingArriveGenerationNames[i])
					return (ReportingArriveGenerationTypes)i;
			return ReportingArriveGenerationTypes.INVALID;
		}

		/// <summary>
		/// Combines the read and the conversion; INVALID comes back both when the stored text is
		/// unknown and when Get throws, and only the second case sets m_lastErrorMessage.
		/// </summary>
		public ReportingArriveGenerationTypes ReportingArriveGeneration
		{
			get
			{
				try
				{
					string result = m_dataManager.Get(reportingArriveGeneration);
					// A null result from Get also ends as INVALID, since null equals none of the
					// table entries.
					return ConvertToReportingArriveGenerationTypes(result);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ReportingArriveGenerationTypes.INVALID;
				}
			}
			set
			{
				// Accepts only 0 to 3. INVALID (4), or any integer cast to the enum outside that
				// range, would index outside the name table, so it is rejected with
				// ConnectionException before Set is called, and nothing here catches it.
				if ((int)value >= 0 && (int)value < (int)ReportingArriveGenerationTypes.INVALID)
					m_dataManager.Set(reportingArriveGeneration, _reportingArriveGenerationNames[(int)value]);
				else
				{
					ConnectionException e = new ConnectionException("Invalid reporting arrive generation specified");
					throw e;
				}
			}
		}

		#endregion REPORTING

		/// <summary>
		/// Same lookup as for arrive generation: "fixed" gives FIXED (1), and any text not in the
		/// table gives INVALID.
		/// </summary>
		public static DbMemoryUseTypes ConvertToDbMemoryUseTypes(string value)
		{
			for (int i = 0; i < _dbMemoryUseNames.Length; ++i)
				if (value == _dbMemoryUseNames[i])
					return (DbMemoryUseTypes)i;
			return DbMemoryUseTypes.INVALID;
		}

		/// <summary>
		/// Mirrors ReportingArriveGeneration, storing MINIMIZE and FIXED as "minimize" and "fixed".
		/// </summary>
		public DbMemoryUseTypes DbMemoryUse
		{
			get
			{
				try
				{
					string result = m_dataManager.Get(dbMemoryUse);
					// As with the other enum getter, an unknown value and a failed read both give
					// INVALID, and only a failure sets m_lastErrorMessage.
					return ConvertToDbMemoryUseTypes(result);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return DbMemoryUseTypes.INVALID;
				}
			}
			set
			{
				// The valid range here is 0 to 1 because INVALID is 2.
				if ((int)value >= 0 && (int)value < (int)DbMemoryUseTypes.INVALID)
					m_dataManager.Set(dbMemoryUse, _dbMemoryUseNames[(int)value]);
				else
				{
					ConnectionException e = new ConnectionException("Invalid db memory use specified");
					throw e;
				}
			}
		}

		#region OPERATIONS

		/// <summary>
		/// This overload of DbGet leaves audit_record and acknowledged out of the collection
		/// instead of sending them as null; the result is parsed exactly as in the four-argument
		/// form.
		/// </summary>
		public TagResponseList DbGet(string tag_id, string max)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["tag_id"] = tag_id;
				nameValues["max"] = max;
				System.Collections.Hashtable readings = m_dataManager.Exec(dbGet, nameValues);
				TagResponseList responses = new TagResponseList();

				// Same integer-key test as the other list operations; e.g. a table holding nested
				// tables at keys 1 and 2 yields a two-item list.
				if (readings.ContainsKey(1))
				{
					// if the first position contains data we know we are dealing with multiple responses
					// so we need to traverse the object and create a TagResponse for each entry.
					for (int i = 0; i < readings.Count; i++)
					{
						TagResponse tagResponse = new TagResponse((System.Collections.Hashtable)readings[i+1]);
						responses.Add(tagResponse);
					}
				}
				else if (readings.Count > 0)
				{
					// otherwise there is only one response, so use the same tag response constructor.
					TagResponse tagResponse = new TagResponse(readings);
					responses.Add(tagResponse);
				}
				return responses;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}

		/// <summary>
		/// Sends no arguments and parses the reply like DbGet: a list of responses, an empty list,
		/// or null with m_lastErrorMessage set.
		/// </summary>
		public TagResponseList DbGetAndPurge()
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				// An empty NameValueCollection is passed rather than null, so Exec always receives
				// a collection.
				System.Collections.Hashtable readings = m_dataManager.Exec(dbGetAndPurge, nameValues);
				TagResponseList responses = new TagResponseList();

				if (readings.ContainsKey(1))
				{
					// if the first position contains data we know we are dealing with multiple responses
					// so we need to traverse the object and create a TagResponse for each entry.
					for (int i = 0; i < readings.Count; i++)
					{
						TagResponse tagResponse = new TagResponse((System.Collections.Hashtable)readings[i+1]);
						responses.Add(tagResponse);
					}
				}
				else if (readings.Count > 0)
				{
					// otherwise there is only one response, so use the same tag response constructor.
					TagResponse tagResponse = new TagResponse(readings);
					responses.Add(tagResponse);
				}
				return responses;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}

		/// <summary>
		/// Returns true when Exec does not throw; its result table is discarded.
		/// </summary>
		public bool DbPurge()
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				m_dataManager.Exec(dbPurge, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}

		/// <summary>
		/// Passes ms, block and antenna by name; parsing follows DbGet, so an empty scan gives an
		/// empty list and a failure gives null.
		/// </summary>
		public TagResponseList DbScanTags(string ms, string block, string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["ms"] = ms;
				nameValues["block"] = block;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(dbScanTags, nameValues);
				TagResponseList responses = new TagResponseList();

				if (readings.ContainsKey(1))
				{
					// if the first position contains data we know we are dealing with multiple responses
					// so we need to traverse the object and create a TagResponse for each entry.
					for (int i = 0; i < readings.Count; i++)
					{
						TagResponse tagResponse = new TagResponse((System.Collections.Hashtable)readings[i+1]);
						responses.Add(tagResponse);
					}
				}
				else if (readings.Count > 0)
				{
					// otherwise there is only one response, so use the same tag response constructor.
					TagResponse tagResponse = new TagResponse(readings);
					responses.Add(tagResponse);
				}
				return responses;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}

		/// <summary>
		/// Erase, Kill, the Lock family and Unlock share one shape: fill named arguments, call
		/// Exec, discard the result, and report success only as the absence of an exception.
		/// </summary>
		public bool Erase(string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				m_dataManager.Exec(erase, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}

		/// <summary>
		/// The collection keys, not the parameter order, decide what Exec sees; here the secret is
		/// sent as "kill_pwd" rather than the "pwd" key Erase uses.
		/// </summary>
		public bool Kill(string tag_id,string kill_pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["tag_id"] = tag_id;
				nameValues["kill_pwd"] = kill_pwd;
				nameValues["antenna"] = antenna;
				m_dataManager.Exec(kill, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}

		/// <summary>
		/// Sends both lock_fields and lock_type; the single-field variants below send only
		/// lock_type and choose the field through their command key.
		/// </summary>
		public bool Lock(string lock_fields,string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["lock_fields"] = lock_fields;
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				m_dataManager.Exec(tlock, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}

		/// <summary>
		/// Each Lock variant from here to LockUserData differs only in the command key it executes.
		/// </summary>
		public bool LockAccessPwd(string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				m_dataManager.Exec(lockAccessPwd, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
		
		public bool LockId(string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				m_dataManager.Exec(lockId, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
		
		public bool LockKillPwd(string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				m_dataManager.Exec(lockKillPwd, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
		
		public bool LockTid(string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				m_dataManager.Exec(lockTid, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
		
		public bool LockUserData(string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				m_dataManager.Exec(lockUserData, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}

			
		/// <summary>
		/// Unlike the list operations, the whole Exec table is wrapped in one TagResponse without
		/// testing for key 1, so a nested multi-entry table reaches TagResponse as is, and an empty
		/// table still produces a TagResponse object.
		/// </summary>
		public TagResponse Read(string report,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["report"] = report;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(read, nameValues);
				return new TagResponse(readings);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
		
		/// <summary>
		/// The single-value reads return what GetFirstValue picks from the table, cast to string; a
		/// non-string value throws InvalidCastException, which is caught, so the call returns null
		/// and sets m_lastErrorMessage.
		/// </summary>
		public string ReadAccessPwd(string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(readAccessPwd, nameValues);
				return (string)GetFirstValue(readings);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
		
		/// <summary>
		/// Only the antenna is sent; no tag_id or pwd goes into the collection.
		/// </summary>
		public string ReadId(string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(readId, nameValues);
				// Same string cast as the other single-value reads, so a non-string first value
				// gives null with m_lastErrorMessage set.
				return (string)GetFirstValue(readings);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
		
		public string ReadKillPwd(string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(readKillPwd, nameValues);
				return (string)GetFirstValue(readings);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
		
		public string ReadTid(string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(readTid, nameValues);
				return (string)GetFirstValue(readings);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
		
		public string ReadUserData(string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(readUserData, nameValues);
				return (string)GetFirstValue(readings);
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}

		/// <summary>
		/// Mirrors Lock with unlock_fields in place of lock_fields and no lock_type; the result
		/// table is discarded.
		/// </summary>
		public bool Unlock(string unlock_fields,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["unlock_fields"] = unlock_fields;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				m_dataManager.Exec(unlock, nameValues);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
		
		/// <summary>
		/// Sends all ten arguments by name. When Exec returns entries, the first value is kept for
		/// WriteVerifyData, while an empty result leaves the previous value in place.
		/// </summary>
		public bool Write(string new_tag_id,string kill_pwd,string access_pwd,string tid,string user_data,string lock_fields,string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["new_tag_id"] = new_tag_id;
				nameValues["kill_pwd"] = kill_pwd;
				nameValues["access_pwd"] = access_pwd;
				nameValues["tid"] = tid;
				nameValues["user_data"] = user_data;
				nameValues["lock_fields"] = lock_fields;
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(write, nameValues);
				// The Count check skips GetFirstValue on an empty table; if the cast of the first
				// value fails, the method reports false even though Exec itself returned.
				if(readings.Count > 0)
				   m_writeVerifyData = (string)GetFirstValue(readings);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
		
		/// <summary>
		/// Same shape as Write for one field: named arguments, Exec, then the first returned value
		/// into m_writeVerifyData when there is one.
		/// </summary>
		public bool WriteAccessPwd(string new_access_pwd,string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["new_access_pwd"] = new_access_pwd;
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(writeAccessPwd, nameValues);
				if(readings.Count > 0)
				   m_writeVerifyData = (string)GetFirstValue(readings);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
		
		public bool WriteId(string new_tag_id,string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["new_tag_id"] = new_tag_id;
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(writeId, nameValues);
				if(readings.Count > 0)
				   m_writeVerifyData = (string)GetFirstValue(readings);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
		
		/// <summary>
		/// The value is sent under the key "kill_pwd", the same key Kill uses for its own argument,
		/// alongside the separate "pwd" key.
		/// </summary>
		public bool WriteKillPwd(string kill_pwd,string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["kill_pwd"] = kill_pwd;
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(writeKillPwd, nameValues);
				if(readings.Count > 0)
				   m_writeVerifyData = (string)GetFirstValue(readings);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}

		public bool WriteTid(string tid,string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["tid"] = tid;
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(writeTid, nameValues);
				// As in every write variant, m_writeVerifyData changes only when the table has at
				// least one entry and its first value casts to string.
				if(readings.Count > 0)
				   m_writeVerifyData = (string)GetFirstValue(readings);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
		
		public bool WriteUserData(string user_data,string lock_type,string tag_id,string pwd,string antenna)
		{
			try
			{
				NameValueCollection nameValues = new NameValueCollection();
				nameValues["user_data"] = user_data;
				nameValues["lock_type"] = lock_type;
				nameValues["tag_id"] = tag_id;
				nameValues["pwd"] = pwd;
				nameValues["antenna"] = antenna;
				System.Collections.Hashtable readings = m_dataManager.Exec(writeUserData, nameValues);
				if(readings.Count > 0)
				   m_writeVerifyData = (string)GetFirstValue(readings);
				return true;
			}
			catch (Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}

		#endregion OPERATIONS

		/// <summary>
		/// Returns the value from the most recent write that returned data, which need not be the
		/// latest call; it stays null until such a write happens.
		/// </summary>
		public string WriteVerifyData
		{
			get { return m_writeVerifyData; }
		}


		#region NEW_FILTERS_AND_REPORTING_XML

		/// <summary>
		/// The cross-filter properties follow the string get and set pattern; none of them parses
		/// or checks its value.
		/// </summary>
		public string FilterAntennaCrossEnabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filterAntennaCrossEnabled);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			// As elsewhere, an exception from Set reaches the caller uncaught.
			set { m_dataManager.Set(filterAntennaCrossEnabled, value); }
		}

		public string FilterAntennaCrossMaxSpeed
		{
			get
			{
				try
				{
					return m_dataManager.Get(filterAntennaCrossMaxSpeed);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filterAntennaCrossMaxSpeed, value); }
		}

		public string FilterAntennaCrossPerformanceMetric
		{
			get
			{
				try
				{
					return m_dataManager.Get(filterAntennaCrossPerformanceMetric);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filterAntennaCrossPerformanceMetric, value); }
		}


		public string FilterPortalCrossEnabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filterPortalCrossEnabled);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(filterPortalCrossEnabled, value); }
		}
		/// <summary>
		/// Read-only, like FilterPortalCross2Threshold: neither threshold has a setter, though
		/// FilterPortalCrossEnabled does.
		/// </summary>
		public string FilterPortalCross1Threshold
		{
			get
			{
				try
				{
					return m_dataManager.Get(filterPortalCross1Threshold);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
		}
		public string FilterPortalCross2Threshold
		{
			get
			{
				try
				{
					return m_dataManager.Get(filterPortalCross2Threshold);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
		}

		/// <summary>
		/// Reporting fields for cross events; the getter and setter behave like the other reporting
		/// string properties, returning null on a failed read.
		/// </summary>
		public string ReportingAntennaCrossFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingAntennaCrossFields);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(reportingAntennaCrossFields, value); }
		}
		
		public string ReportingPortalCrossFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingPortalCrossFields);
				}
				catch (Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set { m_dataManager.Set(reportingPortalCrossFields, value); }
		}

		#endregion NEW_FILTERS_AND_REPORTING_XML
	}
}
