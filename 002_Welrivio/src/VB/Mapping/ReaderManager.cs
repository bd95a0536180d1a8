/*
 * Exposes reader settings and commands as typed members over one data manager. Settings are read
 * and written by key through m_dataManager.Get and Set. Commands put their arguments into a
 * NameValueCollection and pass it, with a dotted command key, to m_dataManager.Exec. The Hashtable
 * that comes back is reshaped into a bool, a string, a flat NameValueCollection, or returned as it
 * is. The getters and command methods catch every exception, store its message in
 * m_lastErrorMessage and return false or null, while the property setters let exceptions through
 * to the caller.
 */
namespace Welrivio.VB.Mapping
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;

    /// <summary>
    /// After a false or null result, callers should read m_lastErrorMessage. No member here ever
    /// clears it, so after a later success it still holds the message from the most recent failure.
    /// </summary>
    public class ReaderManager : BaseManager
    {
        #region properties
        /// <summary>
        /// The public static strings are the keys and command names given to the data manager. They
        /// are not readonly, so assigning one changes the key that every instance uses from then
        /// on.
        /// </summary>
        public static string s_timestampAllEvents = "reader.timestamp_all_events";
        /// <summary>
        /// Reading returns the value Get yields for the key, or null when Get throws. A null can
        /// also be what Get itself returned, so a failure is told apart only by m_lastErrorMessage
        /// having been written.
        /// </summary>
        public string TimestampAllEvents
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(ReaderManager.s_timestampAllEvents);
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            // Unlike the getter, the setter has no try/catch. Any exception from Set reaches the
            // caller, and m_lastErrorMessage is left unchanged.
            set
            {
                this.m_dataManager.Set(ReaderManager.s_timestampAllEvents, value);
            }
        }

        public static string s_profileActive = "reader.profile.active";
        /// <summary>
        /// This property has no setter, so the key can only be read through this class, with the
        /// same null-on-failure rule as the other getters.
        /// </summary>
        public string ProfileActive
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(ReaderManager.s_profileActive);
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public static string s_eventsBuffer = "reader.events.buffer";
        /// <summary>
        /// Same pattern as TimestampAllEvents: the getter catches failures and returns null, and
        /// the setter passes exceptions through.
        /// </summary>
        public string EventsBuffer
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(ReaderManager.s_eventsBuffer);
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(ReaderManager.s_eventsBuffer, value);
            }
        }

        public static string s_extMuxEnable = "reader.ext_mux.enable";
        /// <summary>
        /// Same getter and setter pattern, stored under its own key. The value is kept as a string,
        /// with no conversion to bool here.
        /// </summary>
        public string ExtMuxEnable
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(ReaderManager.s_extMuxEnable);
                }
                catch (Exception ex)
                {
                    this.m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(ReaderManager.s_extMuxEnable, value);
            }
        }
        #endregion

        /// <summary>
        /// The data manager is handed to the base class, and every member below reaches it as
        /// m_dataManager. The constructor itself does no I/O.
        /// </summary>
        public ReaderManager(Data.DataManager dataManager)
            : base(dataManager)
        {
        }

        public static string s_checkService = "reader.check_service";
        /// <summary>
        /// Sends the program name under "program" and copies every key/value pair of the reply into
        /// a new collection. Each key and value is cast to string, so any non-string entry raises
        /// InvalidCastException and the whole call returns null. The copied pairs follow Hashtable
        /// enumeration order, which is not sorted.
        /// </summary>
        public NameValueCollection CheckService(string program)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["program"] = program;

                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_checkService, parameters);

                NameValueCollection nvc = new NameValueCollection();
                foreach (Object key in result.Keys)
                {
                    string name = (string)key;
                    string value = (string)result[key];
                    nvc.Add(name, value);
                }

                return nvc;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_checkStatus = "reader.check_status";
        /// <summary>
        /// Flattens a reply made of numbered rows. The top-level table is expected to map 1, 2,
        /// ..., Count to inner Hashtables, and all their pairs are merged into one collection. For
        /// example, {1: {a: x}, 2: {b: y, a: z}} gives a with values x and z, and b with y. Because
        /// Add appends rather than replaces, reading a by name gives "x,z".
        /// </summary>
        public NameValueCollection CheckStatus()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();

                Hashtable data = this.m_dataManager.Exec(ReaderManager.s_checkStatus, parameters);

                NameValueCollection nvc = new NameValueCollection();
                for (int i = 0; i < data.Count; i++)
                {
                    // The lookup key is a boxed Int32 starting at 1. A missing row number yields
                    // null here, and the Keys access below then throws, so the method returns null
                    // instead of a partial result. A row that is not a Hashtable fails the same
                    // way through the cast.
                    Hashtable ht = (Hashtable)data[(Object)(i + 1)];
                    // The foreach casts each inner key to string, so a non-string key also makes
                    // the method return null.
                    foreach (string name in ht.Keys)
                    {
                        string value = (string)ht[name];
                        nvc.Add(name, value);
                    }
                }
                return nvc;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_isAlive = "reader.is_alive";
        /// <summary>
        /// Works as a reachability probe. The reply is ignored and only whether Exec threw matters,
        /// so any exception from Exec, whatever its cause, makes the result false.
        /// </summary>
        public bool IsAlive()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                this.m_dataManager.Exec(ReaderManager.s_isAlive, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_login = "reader.login";
        /// <summary>
        /// Returns true once Exec completes without throwing. The login is sent as given, and a
        /// non-empty password is wrapped in double quotes: the input abc is sent as five
        /// characters, with a quote mark at each end.
        /// </summary>
        public bool Login(string login, string pwd)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["login"] = login;

                // Null and empty are treated alike. The "pwd" key is still added to the
                // collection, but with a null value, so an empty password is never sent as a pair
                // of quotes.
                if (String.IsNullOrEmpty(pwd))
                {
                    parameters["pwd"] = null;
                }
                else
                {
                    parameters["pwd"] = '\"' + pwd + '\"';
                }

                this.m_dataManager.Exec(ReaderManager.s_login, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_logout = "reader.logout";
        /// <summary>
        /// Takes no arguments and sends an empty collection. The result only reports whether Exec
        /// threw.
        /// </summary>
        public bool Logout()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                this.m_dataManager.Exec(ReaderManager.s_logout, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_reboot = "reader.reboot";
        /// <summary>
        /// Returns nothing, so a failed reboot is visible only through m_lastErrorMessage.
        /// </summary>
        public void Reboot()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                this.m_dataManager.Exec(ReaderManager.s_reboot, parameters);
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
            }
        }

        public static string s_rollbackFirmware = "reader.rollback_firmware";
        /// <summary>
        /// Sends an empty parameter collection. True means only that Exec returned without
        /// throwing.
        /// </summary>
        public bool RollbackFirmware()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                this.m_dataManager.Exec(ReaderManager.s_rollbackFirmware, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_setPwd = "reader.set_pwd";
        /// <summary>
        /// The login is sent unchanged. The current and new passwords each follow Login's rule on
        /// their own: null or empty becomes a null value under the key, and anything else is
        /// wrapped in double quotes. For example, an empty current password with new password xy
        /// sends a null pwd and a quoted xy.
        /// </summary>
        public bool SetPwd(string login, string pwd, string new_pwd)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["login"] = login;

                if (String.IsNullOrEmpty(pwd))
                {
                    parameters["pwd"] = null;
                }
                else
                {
                    parameters["pwd"] = '\"' + pwd + '\"';
                }

                if (String.IsNullOrEmpty(new_pwd))
                {
                    parameters["new_pwd"] = null;
                }
                else
                {
                    parameters["new_pwd"] = '\"' + new_pwd + '\"';
                }

                this.m_dataManager.Exec(ReaderManager.s_setPwd, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_startService = "reader.start_service";
        /// <summary>
        /// Program and autostart are passed through unchanged as strings, with no check or
        /// conversion here. A null argument still adds its key, with a null value.
        /// </summary>
        public bool StartService(string program, string autostart)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["program"] = program;
                parameters["autostart"] = autostart;

                this.m_dataManager.Exec(ReaderManager.s_startService, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_stopService = "reader.stop_service";
        /// <summary>
        /// Sends the same two parameters as StartService, under the stop command key.
        /// </summary>
        public bool StopService(string program, string autostart)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["program"] = program;
                parameters["autostart"] = autostart;

                this.m_dataManager.Exec(ReaderManager.s_stopService, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_viewLog = "reader.view_log";
        /// <summary>
        /// Returns the reply table exactly as Exec produced it, without reshaping. Null means the
        /// call threw.
        /// </summary>
        public Hashtable ViewLog(string log_file)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["log_file"] = log_file;

                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_viewLog, parameters);
                return result;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_whoAmI = "reader.who_am_i";
        /// <summary>
        /// The string comes from GetFirstValue applied to the reply. If the first value is not a
        /// string, the cast throws and the method returns null.
        /// </summary>
        public string WhoAmI()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_whoAmI, parameters);

                return (string)this.GetFirstValue(result);
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_appsDelete = "reader.apps.delete";
        public bool AppsDelete(string filename)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["filename"] = filename;

                this.m_dataManager.Exec(ReaderManager.s_appsDelete, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_appsList = "reader.apps.list";
        /// <summary>
        /// Uses the same first-value extraction as WhoAmI, with no arguments.
        /// </summary>
        public string AppsList()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_appsList, parameters);
                return (string)this.GetFirstValue(result);
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_appsListRunning = "reader.apps.list_running";
        /// <summary>
        /// Same as AppsList under the list_running command key.
        /// </summary>
        public string AppsListRunning()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_appsListRunning, parameters);
                return (string)this.GetFirstValue(result);
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_appsStartJava = "reader.apps.start_java";
        /// <summary>
        /// All five arguments are sent as given under their own names, and any null still adds its
        /// key with a null value. The result is the first value of the reply, cast to string.
        /// </summary>
        public string AppsStartJava(string classname, string classpath, string jar, string args, string autostart)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["classname"] = classname;
                parameters["classpath"] = classpath;
                parameters["jar"] = jar;
                parameters["args"] = args;
                parameters["autostart"] = autostart;

                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_appsStartJava, parameters);
                return (string)this.GetFirstValue(result);
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_appsStartPython = "reader.apps.start_python";
        /// <summary>
        /// Like AppsStartJava, with filename, args and autostart, and it returns the first reply
        /// value.
        /// </summary>
        public string AppsStartPython(string filename, string args, string autostart)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["filename"] = filename;
                parameters["args"] = args;
                parameters["autostart"] = autostart;

                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_appsStartPython, parameters);
                return (string)this.GetFirstValue(result);
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_appsStop = "reader.apps.stop";
        /// <summary>
        /// The process id is passed as a string, unchanged and unparsed.
        /// </summary>
        public bool AppsStop(string pid)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["pid"] = pid;

                this.m_dataManager.Exec(ReaderManager.s_appsStop, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_appsViewLog = "reader.apps.view_log";
        /// <summary>
        /// Returns the first value of the reply for the given process id, or null on any failure.
        /// </summary>
        public string AppsViewLog(string pid)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["pid"] = pid;

                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_appsViewLog, parameters);
                return (string)this.GetFirstValue(result);
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_eventsBind = "reader.events.bind";
        /// <summary>
        /// Sends only the id. The result reports whether Exec completed.
        /// </summary>
        public bool EventsBind(string id)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["id"] = id;

                this.m_dataManager.Exec(ReaderManager.s_eventsBind, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_eventsListRegistered = "reader.events.list_registered";
        /// <summary>
        /// Returns the raw reply table for the given id, or null if Exec threw.
        /// </summary>
        public Hashtable EventsListRegistered(string id)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["id"] = id;

                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_eventsListRegistered, parameters);
                return result;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_eventsQueryBind = "reader.events.query_bind";
        /// <summary>
        /// Takes no arguments and returns the first reply value as a string.
        /// </summary>
        public string EventsQueryBind()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();

                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_eventsQueryBind, parameters);
                return (string)this.GetFirstValue(result);
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_profileDelete = "reader.profile.delete";
        /// <summary>
        /// Sends the file name unchanged. True means Exec returned without throwing.
        /// </summary>
        public bool ProfileDelete(string filename)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["filename"] = filename;

                this.m_dataManager.Exec(ReaderManager.s_profileDelete, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_profileList = "reader.profile.list";
        /// <summary>
        /// Returns the first reply value as a string, following the same rule as AppsList.
        /// </summary>
        public string ProfileList()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_profileList, parameters);

                return (string)this.GetFirstValue(result);
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_profileLoad = "reader.profile.load";
        /// <summary>
        /// Uses the same filename-only parameter shape as ProfileDelete and ProfileSave.
        /// </summary>
        public bool ProfileLoad(string filename)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["filename"] = filename;

                this.m_dataManager.Exec(ReaderManager.s_profileLoad, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_profileResetFactoryDefault = "reader.profile.reset_factory_default";
        /// <summary>
        /// Sends an empty collection. The result only reports whether Exec threw.
        /// </summary>
        public bool ProfileResetFactoryDefault()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                this.m_dataManager.Exec(ReaderManager.s_profileResetFactoryDefault, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_profileSave = "reader.profile.save";
        /// <summary>
        /// Sends the file name under "filename", like ProfileLoad.
        /// </summary>
        public bool ProfileSave(string filename)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["filename"] = filename;

                this.m_dataManager.Exec(ReaderManager.s_profileSave, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_profileShowRunningConfig = "reader.profile.show_running_config";
        /// <summary>
        /// Returns the raw reply table with no reshaping.
        /// </summary>
        public Hashtable ProfileShowRunningConfig()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                Hashtable result = this.m_dataManager.Exec(ReaderManager.s_profileShowRunningConfig, parameters);
                return result;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_upgradeFirmware = "reader.upgrade_firmware";
        /// <summary>
        /// Unlike most commands, this method builds no parameter collection and does not call Exec.
        /// It hands the file name straight to the data manager's own UpgradeFirmware method.
        /// </summary>
        public bool UpgradeFirmware(string filename)
        {
            try
            {
                this.m_dataManager.UpgradeFirmware(filename);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_eventsUnregister = "reader.events.unregister";
        /// <summary>
        /// The name is sent exactly as given, with no quoting.
        /// </summary>
        public bool EventsUnregister(string id, string name)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["id"] = id;
                parameters["name"] = name;

                this.m_dataManager.Exec(ReaderManager.s_eventsUnregister, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends the same command as the string overload, with the name produced by
        /// EventInfo.GetEventName from the enum value. If that conversion throws, the method
        /// returns false like any other failure.
        /// </summary>
        public bool EventsUnregister(string id, EventInfo.EventTypes type)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["id"] = id;
                parameters["name"] = EventInfo.GetEventName(type);

                this.m_dataManager.Exec(ReaderManager.s_eventsUnregister, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_eventsRegister = "reader.events.register";
        /// <summary>
        /// The id and name are sent as given under "id" and "name".
        /// </summary>
        public bool EventsRegister(string id, string name)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["id"] = id;
                parameters["name"] = name;

                this.m_dataManager.Exec(ReaderManager.s_eventsRegister, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The enum overload of EventsRegister. The name comes from EventInfo.GetEventName and goes
        /// out unquoted, unlike the EventsTrigger overload below.
        /// </summary>
        public bool EventsRegister(string id, EventInfo.EventTypes type)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["id"] = id;
                parameters["name"] = EventInfo.GetEventName(type);

                this.m_dataManager.Exec(ReaderManager.s_eventsRegister, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_eventsTrigger = "reader.events.trigger";
        /// <summary>
        /// The name goes out exactly as passed, with no surrounding quotes added.
        /// </summary>
        public bool EventsTrigger(string name)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["name"] = name;

                this.m_dataManager.Exec(ReaderManager.s_eventsTrigger, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds a single name argument from a single quote, the event name, then each parameter
        /// written as a space, key, equals sign and value, with commas between parameters, and a
        /// closing single quote. For event name N and parms a=1, b=2, the result is 'N a=1, b=2'.
        /// With null or empty parms it is just 'N'. Keys and values are inserted as they are,
        /// without escaping.
        /// </summary>
        public bool EventsTrigger(EventInfo.EventTypes type, NameValueCollection parms)
        {
            try
            {
                string name = "'";
                name += EventInfo.GetEventName(type);

                String[] ss;
                int i;

                if (parms != null && parms.Count > 0)
                {
                    // AllKeys and the integer indexer follow the same insertion order, so ss[i]
                    // and parms[i] refer to the same entry. A key holding several values
                    // contributes them joined by commas, as the indexer returns them.
                    ss = parms.AllKeys;
                    for (i = 0; i < parms.Count; i++)
                    {
                        name += " ";
                        name += ss[i];
                        name += "=";
                        name += parms[i];

                        // The comma is added only between pairs, never after the last one.
                        if (i < parms.Count - 1)
                        {
                            name += ",";
                        }
                    }
                }
                name += "'";

                NameValueCollection parameters = new NameValueCollection();
                parameters["name"] = name;

                this.m_dataManager.Exec(ReaderManager.s_eventsTrigger, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_licenseImport = "reader.license.import";
        /// <summary>
        /// Like UpgradeFirmware, this bypasses Exec and passes the file name to the data manager's
        /// ImportLicense method.
        /// </summary>
        public bool LicenseImport(string filename)
        {
            try
            {
                this.m_dataManager.ImportLicense(filename);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_licenseStatus = "reader.license.status";
        /// <summary>
        /// Uses the same row flattening as CheckStatus. Rows must be keyed 1..Count as boxed
        /// integers, all their pairs are merged, repeated names accumulate values, and a missing
        /// row makes the method return null.
        /// </summary>
        public NameValueCollection LicenseStatus()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();

                Hashtable data = this.m_dataManager.Exec(ReaderManager.s_licenseStatus, parameters);

                NameValueCollection nvc = new NameValueCollection();
                for (int i = 0; i < data.Count; i++)
                {
                    Hashtable ht = (Hashtable)data[(Object)(i + 1)];
                    foreach (string name in ht.Keys)
                    {
                        string value = (string)ht[name];
                        nvc.Add(name, value);
                    }
                }
                return nvc;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        public static string s_createCsd = "reader.create_csd";
        /// <summary>
        /// Sends an empty collection. True means Exec returned without throwing.
        /// </summary>
        public bool CreateCsd()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();

                this.m_dataManager.Exec(ReaderManager.s_createCsd, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        public static string s_updateComponent = "reader.update_component";
        /// <summary>
        /// Unlike UpgradeFirmware and LicenseImport, this method sends the file name as an ordinary
        /// Exec parameter under "filename".
        /// </summary>
        public bool UpdateComponent(string filename)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["filename"] = filename;

                this.m_dataManager.Exec(ReaderManager.s_updateComponent, parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.m_lastErrorMessage = ex.Message;
                return false;
            }
        }
    }
}
