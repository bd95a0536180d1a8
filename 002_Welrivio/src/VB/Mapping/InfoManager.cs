/*
 * Exposes a reader's info.* data items as string properties backed by the DataManager passed to
 * the constructor, and adds one command that lists time zones. Each getter calls Get with its key;
 * on any exception it stores the message in m_lastErrorMessage and returns null. Each setter calls
 * Set directly, so its exceptions go to the caller. Six properties have only a getter, so those
 * items can be read but not written through this class. ListTimeZones is the only member that uses
 * Exec: it sends a single dir parameter and returns one value from the result.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Welrivio.Data;

namespace Welrivio.VB.Mapping
{
    /// <summary>
    /// Implements configuration for Info data items 
    /// </summary>
    public class InfoManager : BaseManager
    {
        #region Data Tags Members
        /// <summary>
        /// These are the keys for Get, Set and Exec. They are public and not readonly, so
        /// reassigning one elsewhere makes every instance use the new key on its next call.
        /// </summary>
        public static string s_description = "info.description";
        public static string s_location = "info.location";
        public static string s_make = "info.make";
        public static string s_manufacturer = "info.manufacturer";
        public static string s_manufacturerDescription = "info.manufacturer_description";
        public static string s_model = "info.model";
        public static string s_name = "info.name";
        public static string s_serialNumber = "info.serial_number";
        public static string s_subModel = "info.sub_model";
        public static string s_time = "info.time";
        public static string s_timeReporting = "info.time_reporting";
        public static string s_timeZone = "info.time_zone";
        public static string s_zone = "info.zone";
        /// <summary>
        /// ListTimeZones uses this key as an Exec command name, not as a property value.
        /// </summary>
        public static string s_listTimeZones = "info.list_time_zones";
        public static string s_agencyCode = "info.agency_code";
        public static string s_readerId = "info.reader_id";
        /// <summary>
        /// The t21 keys sit under info like the others and are reached through plain getters and
        /// setters, with no check on the values.
        /// </summary>
        public static string s_t21AmtechDelayedAck = "info.t21.amtech_delayed_ack";
        public static string s_t21CaltransReadThresh = "info.t21.caltrans_read_thresh";
        public static string s_t21DiscriminationMode = "info.t21.discrimination_mode";
        public static string s_t21LaneNumber = "info.t21.lane_number";
        public static string s_t21Lanes = "info.t21.lanes";
        public static string s_t21OperationMode = "info.t21.operation_mode";
        public static string s_t21PollToPollTime = "info.t21.poll_to_poll_time";
        public static string s_t21PollSequence = "info.t21.poll_sequence";
        public static string s_t21TirisPowerLevel = "info.t21.tiris_power_level";
        #endregion

        #region Properties

        public string Description
        {
            get
            {
                // A null result from a getter may mean failure, so check m_lastErrorMessage to
                // tell the cases apart.
                try { return m_dataManager.Get(s_description); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                // This setter has no try block. An exception from Set propagates, and
                // m_lastErrorMessage keeps whatever it held before.
                m_dataManager.Set(s_description, value);
            }
        }

        public string Location
        {
            get
            {
                try { return m_dataManager.Get(s_location); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_location, value);
            }
        }

        /// <summary>
        /// Make has no setter, so assigning to it does not compile and the item is read-only
        /// through this class.
        /// </summary>
        public string Make
        {
            get
            {
                try { return m_dataManager.Get(s_make); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
        }

        /// <summary>
        /// Manufacturer is read-only like Make; this class never calls Set with s_manufacturer.
        /// </summary>
        public string Manufacturer
        {
            get
            {
                try { return m_dataManager.Get(s_manufacturer); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
        }

        /// <summary>
        /// ManufacturerDescription is another getter-only item with the same null-on-failure
        /// behaviour.
        /// </summary>
        public string ManufacturerDescription
        {
            get
            {
                try { return m_dataManager.Get(s_manufacturerDescription); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
        }

        /// <summary>
        /// Model is read-only; its getter behaves the same as the others.
        /// </summary>
        public string Model
        {
            get
            {
                try { return m_dataManager.Get(s_model); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
        }

        public string Name
        {
            get
            {
                try { return m_dataManager.Get(s_name); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_name, value);
            }
        }

        /// <summary>
        /// SerialNumber has no setter, so it can only be read through this class.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                try { return m_dataManager.Get(s_serialNumber); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
        }

        /// <summary>
        /// SubModel is the last of the six getter-only properties.
        /// </summary>
        public string SubModel
        {
            get
            {
                try { return m_dataManager.Get(s_subModel); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
        }

        /// <summary>
        /// Time is passed through as a string in both directions with no parsing or format check,
        /// so its format is whatever Get returns and Set accepts.
        /// </summary>
        public string Time
        {
            get
            {
                try { return m_dataManager.Get(s_time); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_time, value);
            }
        }

        public string TimeReporting
        {
            get
            {
                try { return m_dataManager.Get(s_timeReporting); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_timeReporting, value);
            }
        }

        /// <summary>
        /// TimeZone reads or writes the current zone, while ListTimeZones below asks for the
        /// available choices through Exec.
        /// </summary>
        public string TimeZone
        {
            get
            {
                try { return m_dataManager.Get(s_timeZone); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_timeZone, value);
            }
        }

        public string Zone
        {
            get
            {
                try { return m_dataManager.Get(s_zone); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_zone, value);
            }
        }

        /// <summary>
        /// Return a string if success, otherwise return null and update the error message in this class instance.
        /// </summary>
        /// <returns></returns>
        public string ListTimeZones(string dir)
        {
            try
            {
                NameValueCollection nvc = new NameValueCollection();

                // A null dir is stored as a null value under the name dir rather than being left
                // out.
                nvc["dir"] = dir;
                // Exec returns a Hashtable that may hold several entries, but only the one picked
                // by GetFirstValue is returned.
                Hashtable h = m_dataManager.Exec(s_listTimeZones, nvc);
                // A non-string value makes the cast throw InvalidCastException, which the catch
                // turns into null with the message saved. A null value passes the cast and is
                // returned as null without touching m_lastErrorMessage.
                return (string)GetFirstValue(h);
            }
            catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
        }

        /// <summary>
        /// AgencyCode uses the same get and set pattern as Description, with its own key.
        /// </summary>
        public string AgencyCode
        {
            get
            {
                try { return m_dataManager.Get(s_agencyCode); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_agencyCode, value);
            }
        }

        /// <summary>
        /// ReaderId is readable and writable, and it is stored as a string with no format check
        /// here.
        /// </summary>
        public string ReaderId
        {
            get
            {
                try { return m_dataManager.Get(s_readerId); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_readerId, value);
            }
        }

        /// <summary>
        /// Like the other t21 items, this value stays a raw string, and any conversion to a number
        /// or flag is left to the caller.
        /// </summary>
        public string T21AmtechDelayedAck
        {
            get
            {
                try { return m_dataManager.Get(s_t21AmtechDelayedAck); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_t21AmtechDelayedAck, value);
            }
        }

        public string T21CaltransReadThresh
        {
            get
            {
                try { return m_dataManager.Get(s_t21CaltransReadThresh); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_t21CaltransReadThresh, value);
            }
        }

        public string T21DiscriminationMode
        {
            get
            {
                try { return m_dataManager.Get(s_t21DiscriminationMode); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_t21DiscriminationMode, value);
            }
        }

        /// <summary>
        /// T21LaneNumber and T21Lanes use separate keys, so this class does not check that one
        /// agrees with the other.
        /// </summary>
        public string T21LaneNumber
        {
            get
            {
                try { return m_dataManager.Get(s_t21LaneNumber); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_t21LaneNumber, value);
            }
        }

        public string T21Lanes
        {
            get
            {
                try { return m_dataManager.Get(s_t21Lanes); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_t21Lanes, value);
            }
        }

        public string T21OperationMode
        {
            get
            {
                try { return m_dataManager.Get(s_t21OperationMode); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_t21OperationMode, value);
            }
        }

        /// <summary>
        /// T21PollToPollTime is also a plain string, and this class enforces no unit or range.
        /// </summary>
        public string T21PollToPollTime
        {
            get
            {
                try { return m_dataManager.Get(s_t21PollToPollTime); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_t21PollToPollTime, value);
            }
        }

        public string T21PollSequence
        {
            get
            {
                try { return m_dataManager.Get(s_t21PollSequence); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_t21PollSequence, value);
            }
        }

        /// <summary>
        /// T21TirisPowerLevel goes to Set unchanged, so any limit on the level must be enforced by
        /// the DataManager or the caller.
        /// </summary>
        public string T21TirisPowerLevel
        {
            get
            {
                try { return m_dataManager.Get(s_t21TirisPowerLevel); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(s_t21TirisPowerLevel, value);
            }
        }

        #endregion

        /// <summary>
        /// Defined to overload base constructor
        /// </summary>
        /// <param name="dataManager"></param>
        public InfoManager(DataManager dataManager)
            : base(dataManager)
        {
        }
    }
}
