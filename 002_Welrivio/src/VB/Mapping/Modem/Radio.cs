/*
 * Maps modem radio settings onto typed properties: each one reads or writes the dotted path held
 * in an s_ field through the DataManager passed to the constructor. Plain properties return the
 * stored string as is. The two enum properties translate between enum members and lower-case names
 * by array index, so enum order and array order must match. Getters and RfSurvey catch every
 * exception, store its message in m_lastErrorMessage and return null or INVALID, while setters let
 * exceptions reach the caller.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using Welrivio.Driver;
using Welrivio.Data;

namespace Welrivio.VB.Mapping.Modem
{
    /// <summary>
    /// Same mapping as the Welrivio.Mapping.Modem Radio class, with s_-prefixed path fields; both
    /// classes must be kept in step.
    /// </summary>
    public class Radio : BaseManager
    {
        #region Public Properties

        public string IdleCw
        {
            get
            {
                try
                {
                    // A null result casts to null without error; a non-string throws
                    // InvalidCastException, which the catch absorbs, so null means either no value
                    // or a failure.
                    return (string)m_dataManager.Get(s_idleCw);
                }
                catch (Exception ex)
                {
                    // Nothing in this class clears m_lastErrorMessage, so after a successful read
                    // it may still hold an older message.
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            // No try/catch, so an exception from Set propagates to the caller.
            set { m_dataManager.Set(s_idleCw, value); }
        }

        public string LbtEnabled
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(s_lbtEnabled);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set { m_dataManager.Set(s_lbtEnabled, value); }
        }

        /// <summary>
        /// Getter only, like LbtRandomTimeEnabled and TxInterlock, while IdleCw and LbtEnabled also
        /// have setters.
        /// </summary>
        public string LbtListenTime
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(s_lbtListenTime);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string LbtRandomTimeEnabled
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(s_lbtRandomTimeEnabled);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        public string TxInterlock
        {
            get
            {
                try
                {
                    return (string)m_dataManager.Get(s_txInterlock);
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
        /// Members 0 to 2 are indexes into _lbtListenAntennaNames; INVALID is 3, one past the end
        /// of the array, so it has no stored name.
        /// </summary>
        public enum LbtListenAntennaTypes
        {
            LBT_ANTENNA1,
            LBT_ANTENNA2,
            LBT_ANTENNA_ALL,
            INVALID,
        }

        /// <summary>
        /// Order must match the enum: index 0 is LBT_ANTENNA1, 1 is LBT_ANTENNA2 and 2 is
        /// LBT_ANTENNA_ALL.
        /// </summary>
        private static string[] _lbtListenAntennaNames = { "lbt_antenna1", "lbt_antenna2", "lbt_antenna_all" };

        /// <summary>
        /// Accepts lbt antenna as a string, converts it to LbtListenAntennaTypes, returns result
        /// or returns LbtListenAntennaTypes.INVALID if failure.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static LbtListenAntennaTypes ConvertToLbtListenAntennaTypes(string value)
        {
            for (int i = 0; i < _lbtListenAntennaNames.Length; i++)
            {
                // Exact, case-sensitive comparison: "lbt_antenna2" returns LBT_ANTENNA2 at i = 1,
                // while "LBT_ANTENNA2" or null matches nothing and falls through to INVALID.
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
                    string temp = (string)m_dataManager.Get(s_lbtListenAntenna);
                    // A stored value outside the names list also yields INVALID, but unlike the
                    // catch path it leaves m_lastErrorMessage unchanged.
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
                // The bound 3 is the length of _lbtListenAntennaNames; it rejects INVALID and
                // out-of-range casts such as (LbtListenAntennaTypes)7 before they can index the
                // array.
                if ((int)value >= 0 && (int)value < 3)
                {
                    // For example, LBT_ANTENNA_ALL (2) writes "lbt_antenna_all".
                    m_dataManager.Set(s_lbtListenAntenna, _lbtListenAntennaNames[(int)value]);
                }
                else
                {
                    // Nothing is written; the exception goes to the caller uncaught.
                    ConnectionException ex = new ConnectionException("Invalid radio lbt listen antenna specified");
                    throw ex;
                }
            }
        }
        #endregion


        #region LbtType
        /// <summary>
        /// Same index scheme: STANDARD is 0 and maps to "standard", while INVALID is 1 and has no
        /// name.
        /// </summary>
        public enum LbtTypeTypes
        {
            STANDARD,
            INVALID,
        }

        private static string[] _lbtTypeNames = { "standard" };

        /// <summary>
        /// Accepts lbt type as a string, converts it to LbtType, returns result
        /// or returns LbtType.INVALID if failure.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static LbtTypeTypes ConvertToLbtTypeTypes(string value)
        {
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
                    string temp = (string)m_dataManager.Get(s_lbtType);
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
                // Only STANDARD (0) passes; the bound 1 equals the length of _lbtTypeNames and
                // must grow with it if a member is added.
                if ((int)value >= 0 && (int)value < 1)
                {
                    m_dataManager.Set(s_lbtType, _lbtTypeNames[(int)value]);
                }
                else
                {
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
        public NameValueCollection RfSurvey(string rbw, string span, string coherent, string center_freq, string output_freq)
        {
            try
            {
                // The keys are the argument names sent with the command; the values pass through
                // as given, null included.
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
                Hashtable result = m_dataManager.Exec(s_rfSurvey, parms);
                // Each row of the Exec result is read by its int key, 1 through result.Count, as
                // in the sample above; a missing key yields null, and the hash.Keys call then
                // throws, which the catch turns into a null return.
                NameValueCollection nvc = new NameValueCollection();
                for (int i = 0; i < result.Count; i++)
                {
                    Hashtable hash = (Hashtable)result[i + 1];
                    foreach (object obj in hash.Keys)
                    {
                        string key = (string)obj;
                        string val = (string)hash[obj];
                        // Add appends rather than replaces, so a key present in every row collects
                        // one value per row in row order: for the six sample rows,
                        // GetValues("freq") gives 900000 through 905000, and nvc["freq"] gives the
                        // same six joined by commas.
                        nvc.Add(key, val);
                    }
                }
                return nvc;
            }
            catch (Exception e)
            {
                // A failure part-way through the loop discards the partly filled collection; the
                // caller gets null and the message.
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        #region rsi generated
        /// <summary>
        /// Public and not readonly, so assigning one redirects the matching property for every
        /// instance of this class.
        /// </summary>
        public static string s_idleCw = "modem.radio.idle_cw";
        public static string s_lbtEnabled = "modem.radio.lbt.enabled";
        public static string s_lbtListenTime = "modem.radio.lbt.listen_time";
        public static string s_lbtRandomTimeEnabled = "modem.radio.lbt.random_time.enabled";
        public static string s_txInterlock = "modem.radio.tx.interlock";
        public static string s_lbtListenAntenna = "modem.radio.lbt.listen_antenna";
        public static string s_lbtType = "modem.radio.lbt.type";
        public static string s_rfSurvey = "modem.radio.rf_survey";
        #endregion

    }
}
