/*
 * Exposes reader-level parameters and commands as typed members that all delegate to the inherited
 * m_dataManager. Parameters go through Get and Set with the key strings declared at the top.
 * Commands go through Exec with a key and a NameValueCollection of named arguments, and a few
 * operations use dedicated data-manager methods instead. Every command method catches all
 * exceptions, stores the message in m_lastErrorMessage and signals failure with false or null, so
 * callers must read that field to learn why. Only the property setters let exceptions escape, and
 * Hashtable responses are returned raw, reduced to a first value, or flattened into a
 * NameValueCollection.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace Welrivio.Mapping
{
    public class ReaderManager : BaseManager
    {
        /// <summary>
        /// Key strings handed to m_dataManager.Get, Set and Exec; they are public static and not
        /// readonly, so reassigning one changes what every later call sends.
        /// </summary>
        public static string eventsBuffer = "reader.events.buffer";
        public static string extMuxEnable = "reader.ext_mux.enable";
        public static string profileActive   = "reader.profile.active";
        public static string timestampAllEvents = "reader.timestamp_all_events";
        /// <summary>
        /// create_csd Command
        /// </summary>
        public static string createCsd = "reader.create_csd";
        public static string updateComponent = "reader.update_component";
        /// <summary>
        /// check_service Command
        /// </summary>
        public static string checkService = "reader.check_service";                
        /// <summary>
        /// check_status Command
        /// </summary>
        public static string checkStatus = "reader.check_status";                
        /// <summary>
        /// is_alive Command
        /// </summary>
        public static string isAlive = "reader.is_alive";                

        /// <summary>
        /// login Command
        /// </summary>
        public static string login = "reader.login";                
        /// <summary>
        /// logout Command
        /// </summary>
        public static string logout = "reader.logout";                
        /// <summary>
        /// reboot Command
        /// </summary>
        public static string reboot = "reader.reboot";                
        /// <summary>
        /// rollback_firmware Command
        /// </summary>
        public static string rollbackFirmware = "reader.rollback_firmware";                
        /// <summary>
        /// set_pwd Command
        /// </summary>
        public static string setPwd = "reader.set_pwd";                
        /// <summary>
        /// start_service Command
        /// </summary>
        public static string startService = "reader.start_service";                
        /// <summary>
        /// stop_service Command
        /// </summary>
        public static string stopService = "reader.stop_service";                
        /// <summary>
        /// view_log Command
        /// </summary>
        public static string viewLog = "reader.view_log";                
        /// <summary>
        /// who_am_i Command
        /// </summary>
        public static string whoAmI = "reader.who_am_i";                

        /// <summary>
        /// apps.delete Command
        /// </summary>
        public static string appsDelete = "reader.apps.delete";                
        /// <summary>
        /// apps.list Command
        /// </summary>
        public static string appsList = "reader.apps.list";                
        /// <summary>
        /// apps.list_running Command
        /// </summary>
        public static string appsListRunning = "reader.apps.list_running";                
        /// <summary>
        /// apps.start_java Command
        /// </summary>
        public static string appsStartJava = "reader.apps.start_java";                
        /// <summary>
        /// apps.start_python Command
        /// </summary>
        public static string appsStartPython = "reader.apps.start_python";                
        /// <summary>
        /// apps.stop Command
        /// </summary>
        public static string appsStop = "reader.apps.stop";                
        /// <summary>
        /// apps.view_log Command
        /// </summary>
        public static string appsViewLog = "reader.apps.view_log";                

        /// <summary>
        /// events.bind Command
        /// </summary>
        public static string eventsBind = "reader.events.bind";                
        /// <summary>
        /// events.list_registered Command
        /// </summary>
        public static string eventsListRegistered = "reader.events.list_registered";                
        /// <summary>
        /// events.query_bind Command
        /// </summary>
        public static string eventsQueryBind = "reader.events.query_bind";                

        /// <summary>
        /// profile.delete Command
        /// </summary>
        public static string profileDelete = "reader.profile.delete";                
        /// <summary>
        /// profile.list Command
        /// </summary>
        public static string profileList = "reader.profile.list";                
        /// <summary>
        /// profile.load Command
        /// </summary>
        public static string profileLoad = "reader.profile.load";                
        /// <summary>
        /// profile.reset_factory_default Command
        /// </summary>
        public static string profileResetFactoryDefault = "reader.profile.reset_factory_default";                
        /// <summary>
        /// profile.save Command
        /// </summary>
        public static string profileSave = "reader.profile.save";                
        /// <summary>
        /// profile.show_running_config Command
        /// </summary>
        public static string profileShowRunningConfig = "reader.profile.show_running_config";                

        /// <summary>
        /// register_event Command
        /// </summary>
        [System.Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.eventsRegister Variable instead.")]
        public static string registerEvent = "reader.register_event";                
        /// <summary>
        /// unregister_event Command
        /// </summary>
        [System.Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.eventsUnregister Variable instead.")]
        public static string unregisterEvent = "reader.unregister_event";                
        /// <summary>
        /// trigger_event Command
        /// </summary>
        [System.Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.eventsTrigger Variable instead.")]
        public static string triggerEvent = "reader.trigger_event";                

        /// <summary>
        /// upgrade_firmware Command
        /// </summary>
        public static string upgradeFirmware = "reader.upgrade_firmware";                
        /// <summary>
        /// query_bind Command
        /// </summary>
        [System.Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.eventsQueryBind Variable instead.")]
        public static string queryBind = "reader.query_bind";                
        /// <summary>
        /// bind Command
        /// </summary>
        [System.Obsolete("This variable is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.eventsBind Variable instead.")]
        public static string bind = "reader.bind";    

        /// <summary>
        /// events.unregister Command
        /// </summary>
        public static string eventsUnregister = "reader.events.unregister";                        
        /// <summary>
        /// events.register Command
        /// </summary>
        public static string eventsRegister = "reader.events.register";                        
        /// <summary>
        /// events.trigger Command
        /// </summary>
        public static string eventsTrigger = "reader.events.trigger";                        
        public static string licenseImport = "reader.license.import";        
        public static string licenseStatus = "reader.license.status";        

        /// <summary>
        /// events.buffer Parameter
        /// </summary>
        public string EventsBuffer
        {
            // A failed lookup, or a value that is not a string and so fails the cast, returns null
            // and records the message; only m_lastErrorMessage tells such a failure apart from a
            // null value.
            get
            {
                try
                {
                    return (string)m_dataManager.Get(eventsBuffer);
                }
                catch (Exception exc)
                {
                    m_lastErrorMessage = exc.Message;
                    return null;
                }
            }
            set
            {
                // The setter has no catch, so a failing Set reaches the caller as an exception,
                // unlike the getter.
                m_dataManager.Set(eventsBuffer, value);
            }
        }
        /// <summary>
        /// ext_mux.enable Parameter
        /// </summary>
        public string ExtMuxEnable
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(extMuxEnable);
                }
                catch (Exception exc)
                {
                    m_lastErrorMessage = exc.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(extMuxEnable, value);
            }
        }
        /// <summary>
        /// profile.active Parameter
        /// </summary>
        public string ProfileActive
        {
            // Has no setter, so through this class the key can only be read.
            get
            {
                try
                {
                    return (string)m_dataManager.Get(profileActive);
                }
                catch (Exception exc)
                {
                    m_lastErrorMessage = exc.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// timestamp_all_events Parameter
        /// </summary>
        public string TimestampAllEvents
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(timestampAllEvents);
                }
                catch (Exception exc)
                {
                    m_lastErrorMessage = exc.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(timestampAllEvents, value);
            }
        }

        /// <summary>
        /// m_dataManager and m_lastErrorMessage used throughout are inherited from BaseManager,
        /// which receives dataManager here.
        /// </summary>
        public ReaderManager(Data.DataManager dataManager)
            : base(dataManager)
        {
        }
        /// <summary>
        /// Copies each response entry as a string key and value; the resulting order follows
        /// Hashtable enumeration, not the order the entries arrived in.
        /// </summary>
        public NameValueCollection CheckService(string program)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["program"] = program;

                // An exception from Exec, or a non-string key or value met during the copy, lands
                // in the catch and the method returns null.
                Hashtable objResponse = m_dataManager.Exec(checkService, objParameters);
                NameValueCollection objReadings = new NameValueCollection();
                foreach (string key in objResponse.Keys)
                {
                    string hashKey = (string)key;
                    string value = (string)objResponse[key];

                    objReadings.Add(hashKey, value);
                }
                return objReadings;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Expects the response keyed by the integers 1 to Count, each holding a nested Hashtable,
        /// and merges all of them into one collection.
        /// </summary>
        public NameValueCollection CheckStatus()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();

                // No arguments are needed, but Exec still receives an empty collection rather than
                // null.
                Hashtable objResponse = m_dataManager.Exec(checkStatus, objParameters);
                NameValueCollection objPairs = new NameValueCollection();
                for(int i=0; i < objResponse.Count; ++i)
                {
                    // The key is a boxed int, so entries stored under strings such as "1" are not
                    // found. A missing index yields null, the following Keys access fails, and the
                    // method returns null.
                    Hashtable objReadings = (Hashtable)objResponse[i + 1];
                    foreach (string key in objReadings.Keys)
                    {
                        string hashKey = (string)key;
                        string value = (string)objReadings[key];

                        // Add keeps repeats: if rows 1 and 2 both hold key "state" with values "a"
                        // and "b", the collection's "state" reads back as "a,b".
                        objPairs.Add(hashKey, value);
                    }
                }

                return objPairs;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// True means only that Exec returned without throwing; the response content is not
        /// inspected.
        /// </summary>
        public bool IsAlive()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                m_dataManager.Exec(isAlive, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// The login parameter hides the static login field, which is why the Exec call below names
        /// ReaderManager.login explicitly.
        /// </summary>
        public bool Login(string login, string pwd)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["login"] = login;

                // Null and empty passwords both become a null entry; any other value is sent
                // wrapped in double quotes, so abc goes out as "abc" with the quotes included.
                if (string.IsNullOrEmpty(pwd))
                {
                    objParameters["pwd"] = null;
                }
                else
                {
                    objParameters["pwd"] = "\"" + pwd + "\"";
                }

                m_dataManager.Exec(ReaderManager.login, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        public bool Logout()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                m_dataManager.Exec(logout, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Returns nothing, so a failed reboot is visible only through m_lastErrorMessage.
        /// </summary>
        public void Reboot()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                m_dataManager.Exec(reboot, objParameters);
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
            }
        }
        public bool RollbackFirmware()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                m_dataManager.Exec(rollbackFirmware, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// The current and the new password follow the same rule as Login: null or empty sends a
        /// null entry, anything else is wrapped in double quotes.
        /// </summary>
        public bool SetPwd(string login, string pwd, string new_pwd)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["login"] = login;

                if (string.IsNullOrEmpty(pwd))
                {
                    objParameters["pwd"] = null;
                }
                else
                {
                    objParameters["pwd"] = "\"" + pwd + "\"";
                }

                if (string.IsNullOrEmpty(new_pwd))
                {
                    objParameters["new_pwd"] = null;
                }
                else
                {
                    objParameters["new_pwd"] = "\"" + new_pwd + "\"";
                }

                m_dataManager.Exec(setPwd, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Both arguments are sent exactly as given, with no quoting or checks.
        /// </summary>
        public bool StartService(string program, string autostart)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["program"] = program;
                objParameters["autostart"] = autostart;

                m_dataManager.Exec(startService, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Sends the same two arguments as StartService under the stopService key.
        /// </summary>
        public bool StopService(string program, string autostart)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["program"] = program;
                objParameters["autostart"] = autostart;

                m_dataManager.Exec(stopService, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Returns the response Hashtable as received, without flattening, so its layout is
        /// whatever Exec produced.
        /// </summary>
        public Hashtable ViewLog(string log_file)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["log_file"] = log_file;

                Hashtable objResponse = m_dataManager.Exec(viewLog, objParameters);
                return objResponse;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        /// <summary>
        /// Reduces the response with GetFirstValue and casts the result to string; a non-string
        /// result fails the cast and yields null with the message recorded.
        /// </summary>
        public string WhoAmI()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();

                Hashtable objResponse = m_dataManager.Exec(whoAmI, objParameters);
                return (string)GetFirstValue(objResponse);
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        public bool AppsDelete(string filename)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["filename"] = filename;
                m_dataManager.Exec(appsDelete, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Uses the same first-value reduction as WhoAmI.
        /// </summary>
        public string AppsList()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();

                Hashtable objResponse = m_dataManager.Exec(appsList, objParameters);
                return (string)GetFirstValue(objResponse);
             }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        public string AppsListRunning()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();

                Hashtable objResponse = m_dataManager.Exec(appsListRunning, objParameters);
                return (string)GetFirstValue(objResponse);
             }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        /// <summary>
        /// All five entries are set even when an argument is null, so the collection always carries
        /// the classname, classpath, jar, args and autostart keys.
        /// </summary>
        public string AppsStartJava(string classname, string classpath, string jar, string args, string autostart)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["classname"] = classname;
                objParameters["classpath"] = classpath;
                objParameters["jar"] = jar;
                objParameters["args"] = args;
                objParameters["autostart"] = autostart;

                Hashtable objResponse = m_dataManager.Exec(appsStartJava, objParameters);
                return (string)GetFirstValue(objResponse);
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        /// <summary>
        /// As with AppsStartJava, every key is set and the first response value becomes the result.
        /// </summary>
        public string AppsStartPython(string filename, string args, string autostart)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["filename"] = filename;
                objParameters["args"] = args;
                objParameters["autostart"] = autostart;
                Hashtable objResponse = m_dataManager.Exec(appsStartPython, objParameters);
                return (string)GetFirstValue(objResponse);
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        /// <summary>
        /// pid is sent as the string supplied; no numeric check is made here.
        /// </summary>
        public bool AppsStop(string pid)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["pid"] = pid;
                m_dataManager.Exec(appsStop, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        public string AppsViewLog(string pid)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["pid"] = pid;
                Hashtable objResponse = m_dataManager.Exec(appsViewLog, objParameters);
                return (string)GetFirstValue(objResponse);
             }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        public bool EventsBind(string id)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["id"] = id;
                m_dataManager.Exec(eventsBind, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Returns the raw response Hashtable for the given id.
        /// </summary>
        public Hashtable EventsListRegistered(string id)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["id"] = id;

                Hashtable objResponse = m_dataManager.Exec(eventsListRegistered, objParameters);
                return objResponse;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        /// <summary>
        /// queryBind
        /// </summary>                
        public string EventsQueryBind()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();

                Hashtable objResponse = m_dataManager.Exec(eventsQueryBind, objParameters);
                return (string)GetFirstValue(objResponse);
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }

        /// <summary>
        /// The profile commands send only the file name, and true means just that Exec did not
        /// throw.
        /// </summary>
        public bool ProfileDelete(string filename)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["filename"] = filename;
                m_dataManager.Exec(profileDelete, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Uses the same first-value reduction and string cast as WhoAmI.
        /// </summary>
        public string ProfileList()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();

                Hashtable objResponse = m_dataManager.Exec(profileList, objParameters);
                return (string) GetFirstValue(objResponse);
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        public bool ProfileLoad(string filename)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["filename"] = filename;

                m_dataManager.Exec(profileLoad, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        public bool ProfileResetFactoryDefault()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();

                m_dataManager.Exec(profileResetFactoryDefault, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        public bool ProfileSave(string filename)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["filename"] = filename;

                m_dataManager.Exec(profileSave, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Returns the raw response without flattening.
        /// </summary>
        public Hashtable ProfileShowRunningConfig()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection(); 

                Hashtable objResponse = m_dataManager.Exec(profileShowRunningConfig, objParameters);
                return objResponse;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        /// <summary>
        /// Goes through m_dataManager.RegisterEvent rather than Exec, unlike EventsRegister, which
        /// sends id and name as Exec arguments.
        /// </summary>
        [System.Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.EventsRegister Method instead.")]
        public bool RegisterEvent(string id, string name)
        {
            try
            {
                m_dataManager.RegisterEvent(id, name);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        [System.Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.EventsRegister Method instead.")]
        public bool RegisterEvent(string id, EventInfo.EventTypes type)
        {
            try
            {
                // The enum overloads differ from the string ones only in deriving the name with
                // EventInfo.GetEventName.
                m_dataManager.RegisterEvent(id, EventInfo.GetEventName(type));
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Uses m_dataManager.UnregisterEvent rather than an Exec call with the unregisterEvent
        /// key.
        /// </summary>
        [System.Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.EventsUnregister Method instead.")]
        public bool UnregisterEvent(string id, string name)
        {
            try
            {
                m_dataManager.UnregisterEvent(id, name);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        [System.Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.EventsUnregister Method instead.")]
        public bool UnregisterEvent(string id, EventInfo.EventTypes type)
        {
            try
            {
                m_dataManager.UnregisterEvent(id, EventInfo.GetEventName(type));
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Trigger an event.
        /// </summary>                
        /// <param name="name">name of the event to be triggered.</param>
        [System.Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.EventsTrigger Method instead.")]
        public bool TriggerEvent(string name)
        {
            try
            {
                // name is passed as given, without the single quotes that the EventTypes overload
                // adds.
                System.Collections.Specialized.NameValueCollection objParameters = new System.Collections.Specialized.NameValueCollection();
                objParameters["name"] = name;
                m_dataManager.Exec(triggerEvent, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Builds one quoted name argument. If GetEventName returns N and parms holds a=1 then b=2,
        /// the text is 'N a=1, b=2', because each pair is preceded by a space and all but the last
        /// are followed by a comma. With null or empty parms the text is just 'N'.
        /// </summary>
        [System.Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.EventsTrigger Method instead.")]
        public bool TriggerEvent(EventInfo.EventTypes type, NameValueCollection parms)
        {
            try
            {
                string objStrNameValueCollection = "\'";
                objStrNameValueCollection += EventInfo.GetEventName(type);
                if (parms!=null && parms.Count>0)
                {
                    // AllKeys and the integer indexer are read with the same index, so keys and
                    // values stay paired in the collection's own order.
                    string[] keysName = parms.AllKeys;
                    for (int i=0; i<parms.Count; i++)
                    {
                        objStrNameValueCollection += " ";
                        objStrNameValueCollection += keysName[i];
                        objStrNameValueCollection += "=";
                        objStrNameValueCollection += parms[i];
                        if (i<parms.Count-1)
                        {
                            objStrNameValueCollection += ",";
                        }
                    }
                }
                objStrNameValueCollection += "\'";
                // The whole built string travels as the single name argument, not as separate Exec
                // parameters.
                NameValueCollection objParameters = new NameValueCollection();                
                objParameters["name"] = objStrNameValueCollection;
                m_dataManager.Exec(triggerEvent, objParameters);
                return true;
            }
            catch (Exception exc) 
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Upgrade the reader firmware with the new version specified
        /// </summary>                
        /// <param name="filename">firmware file name used to upgrade the reader</param>
        public bool UpgradeFirmware(string filename)
        {
            try
            {
                // Delegates to m_dataManager.UpgradeFirmware rather than an Exec call with the
                // upgradeFirmware key.
                m_dataManager.UpgradeFirmware(filename);
                return true;
            }        
            catch (Exception exc) 
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Query the bind result
        /// </summary>                
        [System.Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.EventsQueryBind Method instead.")]
        public string QueryBind()
        {
            // Sends the queryBind key and reduces the reply the same way as EventsQueryBind.
            try
            {
                NameValueCollection objParameters = new NameValueCollection();

                Hashtable objResponse = m_dataManager.Exec(queryBind, objParameters);
                return (string)GetFirstValue(objResponse);
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
        }
        /// <summary>
        /// Bind the event profile with the reader profile
        /// </summary>                
        /// <param name="id">event profile name to be bound.</param>
        [System.Obsolete("This method is still functional for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.ReaderManager.EventsBind Method instead.")]
        public bool Bind(string id)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["id"] = id;
                m_dataManager.Exec(bind, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends id and name together in one Exec call under the eventsUnregister key, unlike the
        /// obsolete UnregisterEvent, which calls m_dataManager.UnregisterEvent.
        /// </summary>
        public bool EventsUnregister(string id, string name)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["id"] = id;
                objParameters["name"] = name;
                m_dataManager.Exec(eventsUnregister, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        public bool EventsUnregister(string id, EventInfo.EventTypes type)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["id"] = id;
                objParameters["name"] = EventInfo.GetEventName(type);
                m_dataManager.Exec(eventsUnregister, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Makes the same single Exec call as EventsUnregister, under the eventsRegister key.
        /// </summary>
        public bool EventsRegister(string id, string name)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["id"] = id;
                objParameters["name"] = name;
                m_dataManager.Exec(eventsRegister, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        public bool EventsRegister(string id, EventInfo.EventTypes type)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["id"] = id;
                objParameters["name"] = EventInfo.GetEventName(type);
                m_dataManager.Exec(eventsRegister, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Trigger an event.
        /// </summary>                
        /// <param name="name">name of the event to be triggered.</param>
        public bool EventsTrigger(string name)
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["name"] = name;
                m_dataManager.Exec(eventsTrigger, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Builds the same argument format as the obsolete TriggerEvent overload but sends it under
        /// the eventsTrigger key; keeping the two builders alike keeps the text identical.
        /// </summary>
        public bool EventsTrigger(EventInfo.EventTypes type, NameValueCollection parms)
        {
            try
            {
                string objStrNameValueCollection = "\'";
                objStrNameValueCollection += EventInfo.GetEventName(type);
                if (parms!=null && parms.Count>0)
                {
                    string[] keysName = parms.AllKeys;
                    for (int i=0; i<parms.Count; i++)
                    {
                        objStrNameValueCollection += " ";
                        objStrNameValueCollection += keysName[i];
                        objStrNameValueCollection += "=";
                        objStrNameValueCollection += parms[i];
                        if (i<parms.Count-1)
                        {
                            objStrNameValueCollection += ",";
                        }
                    }
                }
                objStrNameValueCollection += "\'";
                NameValueCollection objParameters = new NameValueCollection();                
                objParameters["name"] = objStrNameValueCollection;
                m_dataManager.Exec(eventsTrigger, objParameters);
                return true;
            }
            catch (Exception exc) 
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Licensing: Import license
        /// </summary>                
        /// <param name="filename">file name used to import the license</param>
        public bool LicenseImport(string filename)
        {
            try
            {
                // Delegates to m_dataManager.ImportLicense rather than Exec.
                m_dataManager.ImportLicense(filename);
                return true;
            }        
            catch (Exception exc) 
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Uses the same nested response shape and merge rules as CheckStatus, including
        /// comma-joined values for repeated keys.
        /// </summary>
        public NameValueCollection LicenseStatus()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();

                Hashtable objResponse = m_dataManager.Exec(licenseStatus, objParameters);
                NameValueCollection objReadings = new NameValueCollection();
                for(int i=0; i < objResponse.Count; ++i)
                {
                    // Keys are boxed ints from 1 to Count; a gap in the numbering makes the nested
                    // lookup null, and the call returns null.
                    Hashtable objValue = (Hashtable)objResponse[i + 1];
                    foreach (string key in objValue.Keys)
                    {
                        string hashKey = (string)key;
                        string value = (string)objValue[key];

                        objReadings.Add(hashKey, value);
                    }
                }

                return objReadings;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return null;
            }
       }
       /// <summary>
       /// Sends createCsd with no arguments; true means only that Exec did not throw.
       /// </summary>
       public bool CreateCsd()
       {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                m_dataManager.Exec(createCsd, objParameters);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Delegates to m_dataManager.UpdateComponent rather than an Exec call with the
        /// updateComponent key.
        /// </summary>
        public bool UpdateComponent(string filename)
        {
            try
            {
                m_dataManager.UpdateComponent(filename);
                return true;
            }
            catch (Exception exc)
            {
                m_lastErrorMessage = exc.Message;
                return false;
            }
        }
    }
}
