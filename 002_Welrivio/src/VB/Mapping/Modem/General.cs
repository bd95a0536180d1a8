using System;
using System.Collections;
using Welrivio.Data;
using System.Collections.Specialized;

namespace Welrivio.VB.Mapping.Modem
{
    /// <summary>
    /// Class for filtering modem, general category functionality
    /// </summary>
    public class General : BaseManager
    {
        #region Ctor

        /// <summary>
        /// Initialization CTOR
        /// </summary>
        /// <param name="dataManager">Reference to DataManager object</param>
        public General(DataManager dataManager) : base(dataManager) { }

        #endregion

        #region Public Members

        /// <summary>
        /// Modem protocol.
        /// </summary>
        public static string s_cmdRetries = "modem.protocol.cmd_retries";

        /// <summary>
        /// Modem control inventory time .
        /// </summary>
        public static string s_controlInventoryPeriod = "modem.control.inventory.period";

        /// <summary>
        /// Modem diag current temperature info.
        /// </summary>
        public static string s_currentTemperature = "modem.diag.current_temperature";

        /// <summary>
        /// Modem diag error handler time.
        /// </summary>
        public static string s_errorHandlerPeriod = "modem.diag.error_handler.period";

        /// <summary>
        /// Modem diag stats info.
        /// </summary>
        public static string s_tagsRead = "modem.stats.tags_read";

        /// <summary>
        /// Modem diag stats info.
        /// </summary>
        public static string s_tagsWritten = "modem.stats.tags_written";

        /// <summary>
        /// Modem system time.
        /// </summary>
        public static string s_time = "modem.stats.time";

        /// <summary>
        /// Modem system uptime.
        /// </summary>
        public static string s_uptime = "modem.stats.uptime";

        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public static string s_db0 = "modem.debug.db0";

        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public static string s_db1 = "modem.debug.db1";
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public static string s_db2 = "modem.debug.db2";
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public static string s_db3 = "modem.debug.db3";
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public static string s_db4 = "modem.debug.db4";
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public static string s_db5 = "modem.debug.db5";
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public static string s_db6 = "modem.debug.db6";
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public static string s_db7 = "modem.debug.db7";

        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public static string s_db8 = "modem.debug.db8";

        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public static string s_db9 = "modem.debug.db9";

        #endregion
        
        #region Public Members

        /// <summary>
        /// Modem antenna parameter.
        /// </summary>
        public static string s_antennasPerformCheck = "modem.antennas.perform_check";

        /// <summary>
        /// Modem control inventory parameter.
        /// </summary>
        public static string s_controlInventoryPerformRounds = "modem.control.inventory.perform_rounds";

        #endregion

        #region Properties

        /// <summary>
        /// Modem protocol.
        /// </summary>
        public string CmdRetries
        {
            get
            {
                // A read failure returns null and records the message, so null can mean either a
                // failed read or a null value from the data manager.
                try
                {
                    return m_dataManager.Get(s_cmdRetries);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            // The setter has no try/catch, unlike the getter, so a failed write throws straight to
            // the caller and the last-error message is not updated.
            set
            {
                m_dataManager.Set(s_cmdRetries,value);
            }
        }

        /// <summary>
        /// Modem control inventory time .
        /// </summary>
        public string ControlInventoryPeriod
        {
            get
            {
                // On failure the getter returns null and keeps the exception text as the
                // last-error message.
                try
                {
                    return m_dataManager.Get(s_controlInventoryPeriod);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                // Unlike the getter, a failed write is not caught here and reaches the caller as
                // an exception.
                m_dataManager.Set(s_controlInventoryPeriod,value);
            }
        }

        /// <summary>
        /// Modem diag current temperature info.
        /// </summary>
        public string CurrentTemperature
        {
            get
            {
                // Read-only: there is no setter, so the temperature can be read but not written
                // through this class.
                try
                {
                    return m_dataManager.Get(s_currentTemperature);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Modem diag error handler time.
        /// </summary>
        public string ErrorHandlerPeriod
        {
            get
            {
                // On failure the getter returns null and keeps the exception text as the
                // last-error message.
                try
                {
                    return m_dataManager.Get(s_errorHandlerPeriod);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                // A failed write throws to the caller instead of being recorded as the last-error
                // message.
                m_dataManager.Set(s_errorHandlerPeriod,value);
            }
        }

        /// <summary>
        /// Modem diag stats info.
        /// </summary>
        public string TagsRead
        {
            // Read-only counter; a failed read gives null rather than zero.
            get
            {
                try
                {
                    return m_dataManager.Get(s_tagsRead);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Modem diag stats info.
        /// </summary>
        public string TagsWritten
        {
            // Read-only counter; a failed read gives null rather than zero.
            get
            {
                try
                {
                    return m_dataManager.Get(s_tagsWritten);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Modem system time.
        /// </summary>
        public string Time
        {
            // The time is returned as the raw string from the data manager, with no parsing here.
            get
            {
                try
                {
                    return m_dataManager.Get(s_time);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Modem system uptime.
        /// </summary>
        public string Uptime
        {
            // The uptime is returned as the raw string from the data manager, with no parsing
            // here.
            get
            {
                try
                {
                    return m_dataManager.Get(s_uptime);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public string Db0
        {
            // Each debug register getter reads one fixed key and is read-only; on error it returns
            // null and records the message.
            get
            {
                try
                {
                    return m_dataManager.Get(s_db0);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public string Db1
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_db1);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public string Db2
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_db2);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public string Db3
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_db3);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public string Db4
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_db4);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public string Db5
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_db5);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public string Db6
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_db6);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public string Db7
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_db7);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public string Db8
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_db8);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Modem diag debug info.
        /// </summary>
        public string Db9
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_db9);
                }
                catch (Exception ex)
                {
                    // Put exception message inside the LastErrorMessage property
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Modem antenna parameter.
        /// </summary>
        public string AntennasPerformCheck()
        {
            // Returns null on any failure and stores the exception text in the last-error message,
            // so callers must test for null before using the result.
            try
            {
                NameValueCollection inputParams = new NameValueCollection();

                // Runs the check with an empty parameter set; the command name alone selects the
                // action on the reader.
                Hashtable outputParams = m_dataManager.Exec(s_antennasPerformCheck,inputParams);

                // Only the first entry of the returned table is used, cast to string; a value of
                // another type throws here and ends in the catch, so the caller gets null.
                return (string)GetFirstValue(outputParams);
            }
            catch (Exception ex)
            {
                // Put exception message inside the LastErrorMessage property
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Modem control inventory parameter.
        /// </summary>
        public bool ControlInventoryPerformRounds(string rounds,string block)
        {
            // Reports failure as false rather than throwing; the reason is left in the last-error
            // message, and an earlier message stays there after a later success.
            try
            {
                // The parameter names "rounds" and "block" are the keys the inventory command is
                // given; renaming them changes what is sent to the reader.
                NameValueCollection inputParams = new NameValueCollection();
                // Both values are passed through as strings without checks; a null value is put
                // into the collection as it is.
                inputParams["rounds"] = rounds;
                inputParams["block"] = block;

                // The result table is ignored; success means only that Exec returned without
                // throwing.
                m_dataManager.Exec(s_controlInventoryPerformRounds,inputParams);

                return true;
            }
            catch (Exception ex)
            {
                // Put exception message inside the LastErrorMessage property
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        #endregion
    }
}
