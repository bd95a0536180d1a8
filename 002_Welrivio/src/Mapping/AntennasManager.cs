/*
 * Exposes antenna settings held by a DataManager as named string properties, all under keys that
 * start with "antennas.". GetAntennaVariable and SetAntennaVariable build each key from an
 * optional antenna segment and a variable name, and the per-antenna and global properties call
 * them with fixed arguments. Reads turn any exception into a null result and record its message in
 * m_lastErrorMessage, while writes let exceptions reach the caller. CheckType maps the stored
 * check-type text to an enum by array position. The public static fields hold the same full keys
 * as ready-made strings; within this class only checkType is read.
 */
using System ;
using Welrivio.Log ;
using Welrivio.Data ;
using Welrivio.Driver ;

namespace Welrivio.Mapping 
{
	public class AntennasManager : BaseManager
	{
        #region AntennaVariables
        /// <summary>
        /// Variable names are relative to "antennas." or "antennas.&lt;antenna&gt;.". A name
        /// containing a dot, such as "advanced.gain", simply adds a deeper key level. These are
        /// public static fields, not constants, so assigning one changes every key the properties
        /// build from it.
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
            // With antenna "1" and Gain the key is "antennas.1.advanced.gain"; with a null antenna
            // TxLimit gives "antennas.tx_limit". Any non-null antenna string becomes a segment,
            // which CheckTime and LbtListenPort rely on.
            string var = string.Format("antennas.{0}", variable);
            if (antenna != null)
            {
                var = string.Format("antennas.{0}.{1}", antenna, variable);
            }

            // Exceptions from Get become a null return, so callers must treat null as failure and
            // look at m_lastErrorMessage for the reason.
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
        /// Builds the key exactly as GetAntennaVariable does, so a value written here is read back
        /// by the getter with the same arguments. Unlike the getter it catches nothing, so failures
        /// from Set propagate to the caller.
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
        /// These are the full keys behind the antenna 1 properties below. The properties build
        /// their keys at call time and do not read these fields.
        /// </summary>
        public static string conductedPower1 = "antennas.1.conducted_power";
        public static string advancedAttenuation1 = "antennas.1.advanced.attenuation";
        public static string advancedCableLoss1 = "antennas.1.advanced.cable_loss";
        public static string advancedComputedConductedPower1 = "antennas.1.advanced.computed_conducted_power";
        public static string advancedGain1 = "antennas.1.advanced.gain";
        public static string advancedGainUnits1 = "antennas.1.advanced.gain_units";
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
        /// Read-only: through this class the computed conducted power is only fetched, never
        /// written.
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
        /// Same pattern for antenna 2, differing only in the "2" segment of each key.
        /// </summary>
        public static string conductedPower2 = "antennas.2.conducted_power";
        public static string advancedAttenuation2 = "antennas.2.advanced.attenuation";
        public static string advancedCableLoss2 = "antennas.2.advanced.cable_loss";
        public static string advancedComputedConductedPower2 = "antennas.2.advanced.computed_conducted_power";
        public static string advancedGain2 = "antennas.2.advanced.gain";
        public static string advancedGainUnits2 = "antennas.2.advanced.gain_units";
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
        /// Holds the key "antennas.check.time", which CheckTime builds by passing "check" through
        /// the antenna argument.
        /// </summary>
        public static string checkTime = "antennas.check.time";
        public string CheckTime
        {
            get { return GetAntennaVariable("check", "time"); }
            set { SetAntennaVariable("check", "time", value); }
        }
        #endregion

        #region LBT Port
        /// <summary>
        /// The "lbt" segment goes through the antenna argument the same way, giving
        /// "antennas.lbt.listen_port".
        /// </summary>
        public static string lbtListenPort = "antennas.lbt.listen_port";
        public string LbtListenPort
        {
            get { return GetAntennaVariable("lbt", "listen_port"); }
            set { SetAntennaVariable("lbt", "listen_port", value); }
        }
        #endregion

        #region Tx Limit
        public static string txLimit = "antennas.tx_limit";
        public string TxLimit
        {
            // A null antenna leaves the segment out, so this reads and writes "antennas.tx_limit".
            get { return GetAntennaVariable(null, AntennaVariables.TxLimit); }
            set { SetAntennaVariable(null, AntennaVariables.TxLimit, value); }
        }
        #endregion

        #region Antenna Detection
        public static string detected = "antennas.detected";        
        public static string muxSequence = "antennas.mux_sequence";
        public static string portCount = "antennas.port_count";

        /// <summary>
        /// MuxSequence can be written, while PortCount and Detected below expose only getters.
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
        /// Both maximums are read-only here and use the global key form with no antenna segment.
        /// </summary>
        public static string maxSetConductedPower = "antennas.max_set_conducted_power";
        public static string maxComputedConductedPower = "antennas.max_computed_conducted_power";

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
        /// The array order must match CheckTypeTypes. The setter indexes this array with the enum
        /// value, and ConvertToCheckTypeTypes casts the index it finds back to the enum, so "timed"
        /// at index 1 pairs with TIMED = 1.
        /// </summary>
        private static string[] _checkTypeNames = new string[]{ "first_time_only", "timed", "always" };
        /// <summary>
        /// INVALID = 3 equals the array length, making it the first value with no name; the
        /// setter's bounds test depends on that.
        /// </summary>
        public enum CheckTypeTypes
        {
            FIRST_TIME_ONLY = 0,
            TIMED = 1,
            ALWAYS = 2,
            INVALID = 3
        }

        public static string checkType = "antennas.check.type";
        public CheckTypeTypes CheckType
        {
            get 
            {
                try
                {
                    // A stored value that matches none of the names, including null, gives
                    // INVALID. Any exception from Get also gives INVALID and records its message.
                    string query = m_dataManager.Get(checkType);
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
                // Accepts only 0 to 2. INVALID, or any other integer cast to the enum such as
                // (CheckTypeTypes)7, throws a ConnectionException before anything is written.
                if (value >= CheckTypeTypes.FIRST_TIME_ONLY && value < CheckTypeTypes.INVALID)
                {
                    m_dataManager.Set(checkType, _checkTypeNames[(int)value]);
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
            // The comparison is exact and case-sensitive, so "Timed" or " timed" map to INVALID.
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
