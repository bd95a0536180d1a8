/*
 * Reads and writes digital input and output settings as strings through the shared DataManager,
 * each under a dotted path that starts with "dio". Each public property fixes a channel index ("1"
 * to "4" or "all") and a variable name from DioVariables. It then defers to GetDioVariable or
 * SetDioVariable, which build the path and make the call. A failed read is caught, its message is
 * stored in m_lastErrorMessage and null is returned. A failed write is not caught and reaches the
 * caller. The static path strings spell out the same paths the properties build.
 */
using System;
using Welrivio.Data;
using System.Xml.Serialization;

namespace Welrivio.Mapping
{
    /// <summary>
    /// Holds no state of its own: the data manager it talks to and the last-error field both come
    /// through the BaseManager constructor and base class.
    /// </summary>
    public class DioManager : BaseManager
    {
        /// <summary>
        /// Variable names that the path methods place between the "dio." prefix and the channel
        /// index; a dotted name such as "in.alarm.timeout" is used whole, so the index always comes
        /// last.
        /// </summary>
        public static class DioVariables
        {
            public static string In = "in";

            public static string InAlarmLogicLevel = "in.alarm.logic_level";

            public static string InAlarmTimeout = "in.alarm.timeout";

            public static string Out = "out";

            public static string Debounce = "debounce";
        }

        /// <summary>
        /// Each full path here equals the one the matching property builds; for example Debounce1
        /// passes "1" and "debounce", which formats to "dio.debounce.1".
        /// </summary>
        public static string debounce1 = "dio.debounce.1";

        public static string debounce2 = "dio.debounce.2";

        public static string debounce3 = "dio.debounce.3";

        public static string debounce4 = "dio.debounce.4";

        public static string in1 = "dio.in.1";

        public static string in2 = "dio.in.2";

        public static string in3 = "dio.in.3";

        public static string in4 = "dio.in.4";

        /// <summary>
        /// The "all" index is formatted like a number, giving "dio.in.all", the same path InAll
        /// reads and writes.
        /// </summary>
        public static string inAll = "dio.in.all";

        /// <summary>
        /// Two-part variable names keep their dots, so logic level on channel 1 is
        /// "dio.in.alarm.logic_level.1" and not "dio.in.1.alarm.logic_level".
        /// </summary>
        public static string inAlarmLogicLevel1 = "dio.in.alarm.logic_level.1";

        public static string inAlarmLogicLevel2 = "dio.in.alarm.logic_level.2";

        public static string inAlarmLogicLevel3 = "dio.in.alarm.logic_level.3";

        public static string inAlarmLogicLevel4 = "dio.in.alarm.logic_level.4";

        public static string inAlarmTimeout1 = "dio.in.alarm.timeout.1";

        public static string inAlarmTimeout2 = "dio.in.alarm.timeout.2";

        public static string inAlarmTimeout3 = "dio.in.alarm.timeout.3";

        public static string inAlarmTimeout4 = "dio.in.alarm.timeout.4";

        public static string out1 = "dio.out.1";

        public static string out2 = "dio.out.2";

        public static string out3 = "dio.out.3";

        public static string out4 = "dio.out.4";

        public static string outAll = "dio.out.all";

        /// <summary>
        /// Reads give null on any DataManager failure, so callers cannot tell a failed read from a
        /// stored null without checking the last error; writes throw on failure instead.
        /// </summary>
        public string Debounce1
        {
            get
            {
                return GetDioVariable("1", DioVariables.Debounce);
            }
            set
            {
                SetDioVariable("1", DioVariables.Debounce, value);
            }
        }

        public string Debounce2
        {
            get
            {
                return GetDioVariable("2", DioVariables.Debounce);
            }
            set
            {
                SetDioVariable("2", DioVariables.Debounce, value);
            }
        }

        public string Debounce3
        {
            get
            {
                return GetDioVariable("3", DioVariables.Debounce);
            }
            set
            {
                SetDioVariable("3", DioVariables.Debounce, value);
            }
        }

        public string Debounce4
        {
            get
            {
                return GetDioVariable("4", DioVariables.Debounce);
            }
            set
            {
                SetDioVariable("4", DioVariables.Debounce, value);
            }
        }

        public string In1
        {
            get
            {
                return GetDioVariable("1", DioVariables.In);
            }
            set
            {
                SetDioVariable("1", DioVariables.In, value);
            }
        }

        public string In2
        {
            get
            {
                return GetDioVariable("2", DioVariables.In);
            }
            set
            {
                SetDioVariable("2", DioVariables.In, value);
            }
        }

        public string In3
        {
            get
            {
                return GetDioVariable("3", DioVariables.In);
            }
            set
            {
                SetDioVariable("3", DioVariables.In, value);
            }
        }

        public string In4
        {
            get
            {
                return GetDioVariable("4", DioVariables.In);
            }
            set
            {
                SetDioVariable("4", DioVariables.In, value);
            }
        }

        /// <summary>
        /// Passes "all" as the index, so the path is "dio.in.all" rather than a single channel.
        /// </summary>
        public string InAll
        {
            get
            {
                return GetDioVariable("all", DioVariables.In);
            }
            set
            {
                SetDioVariable("all", DioVariables.In, value);
            }
        }

        /// <summary>
        /// Builds "dio.in.alarm.logic_level.1": the variable name comes first and the index is
        /// appended after it.
        /// </summary>
        public string InAlarmLogicLevel1
        {
            get
            {
                return GetDioVariable("1", DioVariables.InAlarmLogicLevel);
            }
            set
            {
                SetDioVariable("1", DioVariables.InAlarmLogicLevel, value);
            }
        }

        public string InAlarmLogicLevel2
        {
            get
            {
                return GetDioVariable("2", DioVariables.InAlarmLogicLevel);
            }
            set
            {
                SetDioVariable("2", DioVariables.InAlarmLogicLevel, value);
            }
        }

        public string InAlarmLogicLevel3
        {
            get
            {
                return GetDioVariable("3", DioVariables.InAlarmLogicLevel);
            }
            set
            {
                SetDioVariable("3", DioVariables.InAlarmLogicLevel, value);
            }
        }

        public string InAlarmLogicLevel4
        {
            get
            {
                return GetDioVariable("4", DioVariables.InAlarmLogicLevel);
            }
            set
            {
                SetDioVariable("4", DioVariables.InAlarmLogicLevel, value);
            }
        }

        /// <summary>
        /// Same pattern with the timeout variable, giving "dio.in.alarm.timeout.1".
        /// </summary>
        public string InAlarmTimeout1
        {
            get
            {
                return GetDioVariable("1", DioVariables.InAlarmTimeout);
            }
            set
            {
                SetDioVariable("1", DioVariables.InAlarmTimeout, value);
            }
        }

        public string InAlarmTimeout2
        {
            get
            {
                return GetDioVariable("2", DioVariables.InAlarmTimeout);
            }
            set
            {
                SetDioVariable("2", DioVariables.InAlarmTimeout, value);
            }
        }

        public string InAlarmTimeout3
        {
            get
            {
                return GetDioVariable("3", DioVariables.InAlarmTimeout);
            }
            set
            {
                SetDioVariable("3", DioVariables.InAlarmTimeout, value);
            }
        }

        public string InAlarmTimeout4
        {
            get
            {
                return GetDioVariable("4", DioVariables.InAlarmTimeout);
            }
            set
            {
                SetDioVariable("4", DioVariables.InAlarmTimeout, value);
            }
        }

        /// <summary>
        /// Writes go straight to DataManager.Set on "dio.out.1" with no local check of the value.
        /// </summary>
        public string Out1
        {
            get
            {
                return GetDioVariable("1", DioVariables.Out);
            }
            set
            {
                SetDioVariable("1", DioVariables.Out, value);
            }
        }

        public string Out2
        {
            get
            {
                return GetDioVariable("2", DioVariables.Out);
            }
            set
            {
                SetDioVariable("2", DioVariables.Out, value);
            }
        }

        public string Out3
        {
            get
            {
                return GetDioVariable("3", DioVariables.Out);
            }
            set
            {
                SetDioVariable("3", DioVariables.Out, value);
            }
        }

        public string Out4
        {
            get
            {
                return GetDioVariable("4", DioVariables.Out);
            }
            set
            {
                SetDioVariable("4", DioVariables.Out, value);
            }
        }

        /// <summary>
        /// Uses the "all" index on the output variable, giving "dio.out.all".
        /// </summary>
        public string OutAll
        {
            get
            {
                return GetDioVariable("all", DioVariables.Out);
            }
            set
            {
                SetDioVariable("all", DioVariables.Out, value);
            }
        }

        /// <summary>
        /// The manager is handed to BaseManager, which is where m_dataManager is expected to come
        /// from for every get and set below.
        /// </summary>
        public DioManager(DataManager dataManager)
            : base(dataManager)
        {
        }

        /// <summary>
        /// Builds the path from the variable name and the optional index, then reads it. For
        /// example, ("2", "debounce") gives "dio.debounce.2". Any exception from the read is turned
        /// into a null result.
        /// </summary>
        public string GetDioVariable(string dio, string variable)
        {
            string path;
            // A null index drops the suffix entirely, so ("in" with null) reads "dio.in".
            if (dio == null)
            {
                path = string.Format("dio.{0}", variable);
            }
            else
            {
                // The format order is variable first, then index; swapping the arguments would
                // produce paths such as "dio.1.in" that match none of the static path strings.
                path = string.Format("dio.{0}.{1}", variable, dio);
            }
            try
            {
                return m_dataManager.Get(path);
            }
            catch (Exception ex)
            {
                // Keeps only the exception text for later inspection; the exception itself and its
                // stack are discarded.
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Builds the path exactly as GetDioVariable does, so a value written here can be read back
        /// with the same index and variable.
        /// </summary>
        public void SetDioVariable(string dio, string variable, string value)
        {
            string path;
            if (dio == null)
            {
                path = string.Format("dio.{0}", variable);
            }
            else
            {
                path = string.Format("dio.{0}.{1}", variable, dio);
            }
            // No try block here, unlike the getter: a failure inside DataManager.Set goes to the
            // caller and m_lastErrorMessage is left unchanged.
            m_dataManager.Set(path, value);
        }
    }
}
