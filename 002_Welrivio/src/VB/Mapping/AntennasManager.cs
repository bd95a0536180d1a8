/*
 * Exposes antenna settings kept in a DataManager as string properties whose keys all begin with
 * "antennas.". GetAntennaVariable and SetAntennaVariable assemble each key from an optional
 * antenna segment and a variable name, and every antenna, check, LBT and global property calls
 * them with fixed arguments. Reads swallow exceptions, returning null and storing the message in
 * m_lastErrorMessage, while writes let exceptions reach the caller. CheckType converts between
 * stored text and the CheckTypeTypes enum by position in a name array. The s_-prefixed static
 * fields spell out the same full keys; of these only s_checkType is read inside the class.
 */
using System ;
using Welrivio.Log ;
using Welrivio.Data ;
using Welrivio.Driver ;
using SmartReader.API ;

namespace Welrivio.VB.Mapping 
{
	public class AntennasManager : BaseManager
	{
        #region AntennaVariables
        /// <summary>
        /// Variable names here are appended after "antennas." or "antennas.&lt;antenna&gt;.", so a
        /// dotted name like "advanced.cable_loss" adds extra key levels. They are mutable static
        /// fields, and changing one alters every key built from it.
        /// </summary>
        public static class AntennaVariables
        {
            public static string TxLimit = "tx_limit";
            public static string ConductedPower = "conducted_power";
            public static string Attenuation = "advanced.attenuation";
            public static string CableLoss = "advanced.cable_loss";
            public static string ComputedConductedPower = "advanced.computed_conducted_power";
            public static string Gain = "advanced.gain";
            public static string GainUnits = "advanced.gain_units";
            public static string Detected = "detected";
            public static string MuxSequence = "mux_sequence";
            public static string PortCount = "port_count";
            public static string MaxSetConductedPower = "max_set_conducted_power";
            public static string MaxComputedConductedPower = "max_computed_conducted_power";
        }
        #endregion

        #region Access functions
        /// <summary>
        /// General access functions for performing operations agains the antennas variables
        /// </summary>
        /// <param name="antenna">The name of the antenna to perform the operation on: either 1,2,3,4, or null if performing genera operations</param>
        /// <param name="variable">The name of the variable.  Use constants from the AnatnnaVariable class</param>
        public string GetAntennaVariable(string antenna, string variable)
        {
            // Traced: antenna "2" with CableLoss gives "antennas.2.advanced.cable_loss", and a
            // null antenna with MuxSequence gives "antennas.mux_sequence". Any non-null string,
            // not just a port number, is inserted as the segment.
            string var = string.Format("antennas.{0}", variable);
            if (antenna != null)
            {
                var = string.Format("antennas.{0}.{1}", antenna, variable);
            }

            // A failed Get yields null instead of an exception; the reason is kept in
            // m_lastErrorMessage for the caller to inspect.
            try
            {
                return m_dataManager.Get(var);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Builds the key the same way as the getter, so a pair of calls with matching arguments
        /// round-trips through the data manager. Failures from Set are not caught here.
        /// </summary>
        public void SetAntennaVariable(string antenna, string variable, string value)
        {
            string var = string.Format("antennas.{0}", variable);
            if (antenna != null)
            {
                var = string.Format("antennas.{0}.{1}", antenna, variable);
            }

            m_dataManager.Set(var, value);
        }
        #endregion

        #region Antenna 1
        #region Attribute Names
        /// <summary>
        /// Full keys for antenna 1, matching what the properties below build. The properties do not
        /// use these fields.
        /// </summary>
        public static string s_conductedPower1 = "antennas.1.conducted_power";
        public static string s_advancedAttenuation1 = "antennas.1.advanced.attenuation";
        public static string s_advancedCableLoss1 = "antennas.1.advanced.cable_loss";
        public static string s_advancedComputedConductedPower1 = "antennas.1.advanced.computed_conducted_power";
        public static string s_advancedGain1 = "antennas.1.advanced.gain";
        public static string s_advancedGainUnits1 = "antennas.1.advanced.gain_units";
        #endregion
        #region Properties
        public string ConductedPower1
        {
            get { return GetAntennaVariable("1", AntennaVariables.ConductedPower); }
            set { SetAntennaVariable("1", AntennaVariables.ConductedPower, value); }
        }
        public string AdvancedAttenuation1
        {
            get { return GetAntennaVariable("1", AntennaVariables.Attenuation); }
            set { SetAntennaVariable("1", AntennaVariables.Attenuation, value); }
        }

        public string AdvancedCableLoss1
        {
            get { return GetAntennaVariable("1", AntennaVariables.CableLoss); }
            set { SetAntennaVariable("1", AntennaVariables.CableLoss, value); }
        }

        /// <summary>
        /// There is no setter, so the computed conducted power can only be read through this class.
        /// </summary>
        public string AdvancedComputedConductedPower1
        {
            get { return GetAntennaVariable("1", AntennaVariables.ComputedConductedPower); }
        }

        public string AdvancedGain1
        {
            get { return GetAntennaVariable("1", AntennaVariables.Gain); }
            set { SetAntennaVariable("1", AntennaVariables.Gain, value); }
        }

        public string AdvancedGainUnits1
        {
            get { return GetAntennaVariable("1", AntennaVariables.GainUnits); }
            set { SetAntennaVariable("1", AntennaVariables.GainUnits, value); }
        }
        #endregion
        #endregion

        #region Antenna 2
        #region Attribute Names
        /// <summary>
        /// Antenna 2 keys follow the antenna 1 pattern, differing only in the "2" segment.
        /// </summary>
        public static string s_conductedPower2 = "antennas.2.conducted_power";
        public static string s_advancedAttenuation2 = "antennas.2.advanced.attenuation";
        public static string s_advancedCableLoss2 = "antennas.2.advanced.cable_loss";
        public static string s_advancedComputedConductedPower2 = "antennas.2.advanced.computed_conducted_power";
        public static string s_advancedGain2 = "antennas.2.advanced.gain";
        public static string s_advancedGainUnits2 = "antennas.2.advanced.gain_units";
        #endregion
        #region Properties
        public string ConductedPower2
        {
            get { return GetAntennaVariable("2", AntennaVariables.ConductedPower); }
            set { SetAntennaVariable("2", AntennaVariables.ConductedPower, value); }
        }

        public string AdvancedAttenuation2
        {
            get { return GetAntennaVariable("2", AntennaVariables.Attenuation); }
            set { SetAntennaVariable("2", AntennaVariables.Attenuation, value); }
        }

        public string AdvancedCableLoss2
        {
            get { return GetAntennaVariable("2", AntennaVariables.CableLoss); }
            set { SetAntennaVariable("2", AntennaVariables.CableLoss, value); }
        }

        public string AdvancedComputedConductedPower2
        {
            get { return GetAntennaVariable("2", AntennaVariables.ComputedConductedPower); }
        }

        public string AdvancedGain2
        {
            get { return GetAntennaVariable("2", AntennaVariables.Gain); }
            set { SetAntennaVariable("2", AntennaVariables.Gain, value); }
        }

        public string AdvancedGainUnits2
        {
            get { return GetAntennaVariable("2", AntennaVariables.GainUnits); }
            set { SetAntennaVariable("2", AntennaVariables.GainUnits, value); }
        }
        #endregion
        #endregion

        #region Check Time
        /// <summary>
        /// Matches the key CheckTime produces by passing "check" in place of an antenna name.
        /// </summary>
        public static string s_checkTime = "antennas.check.time";
        public string CheckTime
        {
            get { return GetAntennaVariable("check", "time"); }
            set { SetAntennaVariable("check", "time", value); }
        }
        #endregion

        #region LBT Port
        /// <summary>
        /// "lbt" is passed through the antenna argument, producing "antennas.lbt.listen_port".
        /// </summary>
        public static string s_lbtListenPort = "antennas.lbt.listen_port";
        public string LbtListenPort
        {
            get { return GetAntennaVariable("lbt", "listen_port"); }
            set { SetAntennaVariable("lbt", "listen_port", value); }
        }
        #endregion

        #region Tx Limit
        public static string s_txLimit = "antennas.tx_limit";
        public string TxLimit
        {
            // A null antenna drops the segment, so this property maps to "antennas.tx_limit".
            get { return GetAntennaVariable(null, AntennaVariables.TxLimit); }
            set { SetAntennaVariable(null, AntennaVariables.TxLimit, value); }
        }
        #endregion

        #region Antenna Detection
        public static string s_detected = "antennas.detected";        
        public static string s_muxSequence = "antennas.mux_sequence";
        public static string s_portCount = "antennas.port_count";

        /// <summary>
        /// Of the detection properties only MuxSequence is writable; PortCount and Detected are
        /// read-only.
        /// </summary>
        public string MuxSequence
        {
            get { return GetAntennaVariable(null, AntennaVariables.MuxSequence); }
            set { SetAntennaVariable(null, AntennaVariables.MuxSequence, value); }
        }
        public string PortCount
        {
            get { return GetAntennaVariable(null, AntennaVariables.PortCount); }                              
        }

        public string Detected
        {
            get { return GetAntennaVariable(null, AntennaVariables.Detected); }            
        }
        #endregion


        #region Max Conducted Power

        /// <summary>
        /// Both maximum-power values are read-only and use the global key form without an antenna
        /// segment.
        /// </summary>
        public static string s_maxSetConductedPower = "antennas.max_set_conducted_power";
        public static string s_maxComputedConductedPower = "antennas.max_computed_conducted_power";

        public string MaxSetConductedPower
        {
            get { return GetAntennaVariable(null, AntennaVariables.MaxSetConductedPower); }
        }
        public string MaxComputedConductedPower
        {
            get { return GetAntennaVariable(null, AntennaVariables.MaxComputedConductedPower); }
        }
        #endregion

		public AntennasManager(DataManager dataManager) : base(dataManager)
		{			
		}        

        #region Check Type
        /// <summary>
        /// Each position corresponds to an enum value: the setter reads this array at (int)value,
        /// and the converter returns the matching index cast to CheckTypeTypes, so "always" at
        /// index 2 pairs with ALWAYS = 2.
        /// </summary>
        private static string[] _checkTypeNames = new string[]{ "first_time_only", "timed", "always" };
        /// <summary>
        /// INVALID = 3 is one past the last name, which makes it the upper bound in the setter's
        /// range check and the fallback in the converter.
        /// </summary>
        public enum CheckTypeTypes
        {
            FIRST_TIME_ONLY = 0,
            TIMED = 1,
            ALWAYS = 2,
            INVALID = 3
        }

        public static string s_checkType = "antennas.check.type";
        public CheckTypeTypes CheckType
        {
            get 
            {
                try
                {
                    // Stored text outside the three names, or null, converts to INVALID. An
                    // exception from Get also returns INVALID after saving its message.
                    string query = m_dataManager.Get(s_checkType);
                    return ConvertToCheckTypeTypes(query);                        
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return CheckTypeTypes.INVALID;
                }
            }
            set 
            {
                // Only FIRST_TIME_ONLY, TIMED and ALWAYS are written. INVALID or an out-of-range
                // cast such as (CheckTypeTypes)(-1) throws a ConnectionException and leaves the
                // stored value untouched.
                if (value >= CheckTypeTypes.FIRST_TIME_ONLY && value < CheckTypeTypes.INVALID)
                {
                    m_dataManager.Set(s_checkType, _checkTypeNames[(int)value]);
                }
                else
                {
                    ConnectionException ce = new ConnectionException("Invalid check type specified");
                    throw ce;
                }
            }
        }
        public static CheckTypeTypes ConvertToCheckTypeTypes(string value)
        {
            // The match is ordinal and case-sensitive, so "ALWAYS" or "always " become INVALID.
            for (int i = 0; i < _checkTypeNames.Length; ++i)
            {
                if (value == _checkTypeNames[i])
                {
                    return (CheckTypeTypes)(i);
                }
            }

            return CheckTypeTypes.INVALID;
        }
        #endregion
	}
}
