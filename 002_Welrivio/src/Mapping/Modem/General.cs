/*
 * Exposes modem settings, statistics and debug values as string properties, plus two commands,
 * each backed by one dotted key handed to the data manager inherited from BaseManager. Readable
 * values go through m_dataManager.Get, writable ones through m_dataManager.Set, and the commands
 * through m_dataManager.Exec with a NameValueCollection of arguments. Every getter and both
 * commands catch any exception, keep its text in the inherited m_lastErrorMessage and return null
 * or false instead. The setters catch nothing, so a failure inside Set reaches the caller. No
 * state is kept here apart from that error message, so members can be called in any order.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.Remoting.Messaging;
using Welrivio.Data;
using Welrivio.Driver;

namespace Welrivio.Mapping.Modem
{
    public class General : BaseManager
    {
        /// <summary>
        /// The data manager goes straight to the base class, and nothing else is set up here.
        /// </summary>
        public General(DataManager dataManager): base(dataManager) {}

        /// <summary>
        /// Each key below names one reader variable and is passed unchanged to the data manager, so
        /// editing one of these strings changes which variable the matching property or command
        /// addresses. They are static, so every instance shares them.
        /// </summary>
        public static string cmdRetries = "modem.protocol.cmd_retries";
        public static string controlInventoryPeriod = "modem.control.inventory.period";
        public static string currentTemperature = "modem.diag.current_temperature";
        public static string errorHandlerPeriod = "modem.diag.error_handler.period";
        public static string tagsRead = "modem.stats.tags_read";
        public static string tagsWritten = "modem.stats.tags_written";
        public static string time = "modem.stats.time";
        public static string uptime = "modem.stats.uptime";
        public static string db0 = "modem.debug.db0";
        public static string db1 = "modem.debug.db1";
        public static string db2 = "modem.debug.db2";
        public static string db3 = "modem.debug.db3";
        public static string db4 = "modem.debug.db4";
        public static string db5 = "modem.debug.db5";
        public static string db6 = "modem.debug.db6";
        public static string db7 = "modem.debug.db7";
        public static string db8 = "modem.debug.db8";
        public static string db9 = "modem.debug.db9";
        public static string antennasPerformCheck = "modem.antennas.perform_check";
        public static string controlInventoryPerformRounds = "modem.control.inventory.perform_rounds";

        /// <summary>
        /// Every read-write property in this class follows this pattern. A failed Get gives null
        /// and leaves the exception text in m_lastErrorMessage, so a caller seeing null should look
        /// there. A failed Set is not caught and propagates.
        /// </summary>
        public string CmdRetries
        {
            get
            {
                try
                {
                    return m_dataManager.Get(cmdRetries);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }

            set
            {
                m_dataManager.Set(cmdRetries, value);
            }
        }

        public string ControlInventoryPeriod
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlInventoryPeriod);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }

            set
            {
                m_dataManager.Set(controlInventoryPeriod, value);
            }
        }

        /// <summary>
        /// This value has no setter, so it can only be read; a failed read gives null as above.
        /// </summary>
        public string CurrentTemperature
        {
            get
            {
                try
                {
                    return m_dataManager.Get(currentTemperature);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string ErrorHandlerPeriod
        {
            get
            {
                try
                {
                    return m_dataManager.Get(errorHandlerPeriod);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }

            set
            {
                m_dataManager.Set(errorHandlerPeriod, value);
            }
        }

        /// <summary>
        /// TagsRead, TagsWritten, Time and Uptime are read-only in the same way and differ only in
        /// the key they pass to Get.
        /// </summary>
        public string TagsRead
        {
            get
            {
                try
                {
                    return m_dataManager.Get(tagsRead);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string TagsWritten
        {
            get
            {
                try
                {
                    return m_dataManager.Get(tagsWritten);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string Time
        {
            get
            {
                try
                {
                    return m_dataManager.Get(time);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string Uptime
        {
            get
            {
                try
                {
                    return m_dataManager.Get(uptime);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Db0 through Db9 are ten read-only values that differ only in their key; each returns
        /// null on failure and records the message.
        /// </summary>
        public string Db0
        {
            get
            {
                try
                {
                    return m_dataManager.Get(db0);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string Db1
        {
            get
            {
                try
                {
                    return m_dataManager.Get(db1);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string Db2
        {
            get
            {
                try
                {
                    return m_dataManager.Get(db2);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string Db3
        {
            get
            {
                try
                {
                    return m_dataManager.Get(db3);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string Db4
        {
            get
            {
                try
                {
                    return m_dataManager.Get(db4);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }

        }

        public string Db5
        {
            get
            {
                try
                {
                    return m_dataManager.Get(db5);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string Db6
        {
            get
            {
                try
                {
                    return m_dataManager.Get(db6);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string Db7
        {
            get
            {
                try
                {
                    return m_dataManager.Get(db7);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }

        }

        public string Db8
        {
            get
            {
                try
                {
                    return m_dataManager.Get(db8);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string Db9
        {
            get
            {
                try
                {
                    return m_dataManager.Get(db9);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Runs the antenna check with an empty argument list and returns the first value of the
        /// result table, found by GetFirstValue and cast to string. If that value is not a string,
        /// the cast throws; like a failure in Exec, this is caught and gives null with the message
        /// saved.
        /// </summary>
        public string AntennasPerformCheck()
        {
            try
            {
                NameValueCollection args = new NameValueCollection();
                Hashtable retval = m_dataManager.Exec(antennasPerformCheck, args);

                return (string)GetFirstValue(retval);
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// The rounds and block strings are passed on as named arguments without any checks here.
        /// The returned table is never inspected: true only means Exec did not throw, and false
        /// means it did, with the message kept in m_lastErrorMessage.
        /// </summary>
        public bool ControlInventoryPerformRounds(string rounds, string block)
        {
            try
            {
                NameValueCollection args = new NameValueCollection();

                // Assigning through the indexer replaces any earlier value under the same name, so
                // each argument is sent exactly once.
                args["rounds"] = rounds;
                args["block"] = block;
                Hashtable retval = m_dataManager.Exec(controlInventoryPerformRounds, args);

                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }

    }
}
