/*
 * Exposes the device's info settings as string properties. Each getter or setter passes one dotted
 * path from the static fields at the bottom to the DataManager given to the constructor.
 * ListTimeZones sends one command path with a dir argument through Exec. Values travel as plain
 * strings, with no parsing or validation in this class. Getters and ListTimeZones catch every
 * exception, copy its message into the inherited m_lastErrorMessage and return null, while setters
 * have no handler and let exceptions from Set reach the caller.
 */
using System;
using System.Collections.Specialized;

using Welrivio.Data;
using Welrivio.Driver;

namespace Welrivio.Mapping
{
	/// <summary>
	/// Keeps no values of its own: every read and write goes through m_dataManager, and the only
	/// per-instance state is what the base constructor receives.
	/// </summary>
	public class InfoManager : BaseManager
	{
        /// <summary>
        /// Pattern shared by all read/write properties here: the setter forwards value unchanged to
        /// Set, and the getter casts whatever Get returns to string.
        /// </summary>
        public string AgencyCode
        {
            set
            {
                 // No try/catch, so an exception thrown by Set propagates to the caller and
                 // m_lastErrorMessage is not updated.
                 m_dataManager.Set(InfoManager.agencyCode, value);                
                    
            }
            get
            {
                try
                {
                    // A null result casts to null without error, but an object of another type
                    // throws InvalidCastException, which the catch absorbs; so a null return alone
                    // does not tell an empty value from a failure.
                    return (string)m_dataManager.Get(InfoManager.agencyCode);
                }
                catch(Exception ex)
                {
                    // Nothing in this class clears m_lastErrorMessage after a successful call, so
                    // it may still hold text from an earlier failure.
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string ReaderId
        {
            set
            {
                 m_dataManager.Set(InfoManager.readerId, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.readerId);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// All nine T21 properties use paths under the shared info.t21. prefix and follow the same
        /// get/set pattern as AgencyCode.
        /// </summary>
        public string T21AmtechDelayedAck
        {
            set
            {
                 m_dataManager.Set(InfoManager.t21AmtechDelayedAck, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.t21AmtechDelayedAck);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string T21CaltransReadThresh
        {
            set
            {
                 m_dataManager.Set(InfoManager.t21CaltransReadThresh, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.t21CaltransReadThresh);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string T21DiscriminationMode
        {
            set
            {
                 m_dataManager.Set(InfoManager.t21DiscriminationMode, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.t21DiscriminationMode);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// T21LaneNumber and T21Lanes are different paths, info.t21.lane_number and info.t21.lanes,
        /// so swapping them reads or writes the other setting.
        /// </summary>
        public string T21LaneNumber
        {
            set
            {
                 m_dataManager.Set(InfoManager.t21LaneNumber, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.t21LaneNumber);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string T21Lanes
        {
            set
            {
                 m_dataManager.Set(InfoManager.t21Lanes, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.t21Lanes);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string T21OperationMode
        {
            set
            {
                 m_dataManager.Set(InfoManager.t21OperationMode, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.t21OperationMode);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Returned and accepted only as a string, so any number it holds is neither parsed nor
        /// range-checked here.
        /// </summary>
        public string T21PollToPollTime
        {
            set
            {
                 m_dataManager.Set(InfoManager.t21PollToPollTime, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.t21PollToPollTime);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string T21PollSequence
        {
            set
            {
                 m_dataManager.Set(InfoManager.t21PollSequence, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.t21PollSequence);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string T21TirisPowerLevel
        {
            set
            {
                 m_dataManager.Set(InfoManager.t21TirisPowerLevel, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.t21TirisPowerLevel);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Description, Location and Name are writable, unlike Make, Model and the other identity
        /// fields below.
        /// </summary>
        public string Description
        {
            set
            {
                 m_dataManager.Set(InfoManager.description, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.description);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string Location
        {
            set
            {
                 m_dataManager.Set(InfoManager.location, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.location);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Getter only, like Manufacturer, ManufacturerDescription, Model, SerialNumber and
        /// SubModel, so assigning it does not compile.
        /// </summary>
        public string Make
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.make);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string Manufacturer
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.manufacturer);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string ManufacturerDescription
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.manufacturerDescription);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string Model
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.model);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string Name
        {
            set
            {
                 m_dataManager.Set(InfoManager.name, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.name);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string SerialNumber
        {
            get
            {
                try
                {
                    // Returned exactly as stored, with no trimming or formatting.
                    return (string)m_dataManager.Get(InfoManager.serialNumber);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string SubModel
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.subModel);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Time, TimeReporting, TimeZone and Zone each use their own path, so writing one leaves
        /// the others untouched as far as this class is concerned.
        /// </summary>
        public string Time
        {
            set
            {
                 m_dataManager.Set(InfoManager.time, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.time);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string TimeReporting
        {
            set
            {
                 m_dataManager.Set(InfoManager.timeReporting, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.timeReporting);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string TimeZone
        {
            set
            {
                 // The string written here is not checked against the list that ListTimeZones
                 // returns.
                 m_dataManager.Set(InfoManager.timeZone, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.timeZone);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        public string Zone
        {
            set
            {
                 m_dataManager.Set(InfoManager.zone, value);                
                    
            }
            get
            {
                try
                {
                    return (string)m_dataManager.Get(InfoManager.zone);
                }
                catch(Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// All state comes through base(dataManager), and nothing else is initialised here.
        /// </summary>
        public InfoManager(DataManager dataManager)
            : base(dataManager)
        {
        }


        public string ListTimeZones(string dir)
        {
            try
            {
                // The command's only argument goes under the key "dir"; a null dir is stored as an
                // entry with a null value rather than being left out.
                NameValueCollection parms = new NameValueCollection();
                parms["dir"] = dir;

                // Exec takes the command path and the argument collection and returns a Hashtable,
                // of which only the entry chosen by the inherited GetFirstValue is used.
                System.Collections.Hashtable res = m_dataManager.Exec(InfoManager.listTimeZones, parms);
               // If GetFirstValue yields a non-string, the cast throws and the catch returns null,
               // while a null result returns null with no message recorded.
               return (string)GetFirstValue(res);
            }
            catch (Exception ex)
            {
                // Same contract as the getters: a null return, with the reason left in
                // m_lastErrorMessage.
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        #region rsi generated
        /// <summary>
        /// Public and neither const nor readonly, so any code can reassign a path; the properties
        /// read these fields on every call, so a reassignment affects every instance at once.
        /// </summary>
        public static string agencyCode = "info.agency_code";
        public static string readerId = "info.reader_id";
        public static string t21AmtechDelayedAck = "info.t21.amtech_delayed_ack";
        public static string t21CaltransReadThresh = "info.t21.caltrans_read_thresh";
        public static string t21DiscriminationMode = "info.t21.discrimination_mode";
        public static string t21LaneNumber = "info.t21.lane_number";
        public static string t21Lanes = "info.t21.lanes";
        public static string t21OperationMode = "info.t21.operation_mode";
        public static string t21PollToPollTime = "info.t21.poll_to_poll_time";
        public static string t21PollSequence = "info.t21.poll_sequence";
        public static string t21TirisPowerLevel = "info.t21.tiris_power_level";
        public static string description = "info.description";
        public static string location = "info.location";
        /// <summary>
        /// make through subModel back the getter-only properties, although the paths themselves
        /// carry no read-only marker.
        /// </summary>
        public static string make = "info.make";
        public static string manufacturer = "info.manufacturer";
        public static string manufacturerDescription = "info.manufacturer_description";
        public static string model = "info.model";
        public static string name = "info.name";
        public static string serialNumber = "info.serial_number";
        public static string subModel = "info.sub_model";
        /// <summary>
        /// time, time_reporting and time_zone are three distinct paths despite sharing the word
        /// time.
        /// </summary>
        public static string time = "info.time";
        public static string timeReporting = "info.time_reporting";
        public static string timeZone = "info.time_zone";
        public static string zone = "info.zone";
        /// <summary>
        /// A command name used with Exec rather than Get or Set; ListTimeZones is its only user in
        /// this class.
        /// </summary>
        public static string listTimeZones = "info.list_time_zones";
        #endregion
    }
}
