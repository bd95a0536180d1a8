/*
 * Reads and writes digital I/O settings by building dotted key strings and passing them to a
 * DataManager received through the base class. Each typed property passes a fixed channel ("1" to
 * "4" or "all") and a variable segment to GetDioVariable or SetDioVariable. Those two methods
 * build the same key, "dio.<variable>.<channel>". The public s_ strings spell out the keys the
 * properties produce, but no code here reads them. Reads catch errors and return null; writes let
 * errors reach the caller.
 */
using System;
using Welrivio.Data;

namespace Welrivio.VB.Mapping
{
    public class DioManager : BaseManager
    {
        #region fields

        /// <summary>
        /// Each string equals the key the matching property builds, e.g. Debounce1 builds
        /// "dio.debounce.1", so the two must be kept in step if a format changes.
        /// </summary>
        public static string s_debounce1 = "dio.debounce.1";
        public static string s_debounce2 = "dio.debounce.2";
        public static string s_debounce3 = "dio.debounce.3";
        public static string s_debounce4 = "dio.debounce.4";

        public static string s_in1 = "dio.in.1";
        public static string s_in2 = "dio.in.2";
        public static string s_in3 = "dio.in.3";
        public static string s_in4 = "dio.in.4";
        public static string s_inAll = "dio.in.all";

        public static string s_inAlarmLogicLevel1 = "dio.in.alarm.logic_level.1";
        public static string s_inAlarmLogicLevel2 = "dio.in.alarm.logic_level.2";
        public static string s_inAlarmLogicLevel3 = "dio.in.alarm.logic_level.3";
        public static string s_inAlarmLogicLevel4 = "dio.in.alarm.logic_level.4";

        public static string s_inAlarmTimeout1 = "dio.in.alarm.timeout.1";
        public static string s_inAlarmTimeout2 = "dio.in.alarm.timeout.2";
        public static string s_inAlarmTimeout3 = "dio.in.alarm.timeout.3";
        public static string s_inAlarmTimeout4 = "dio.in.alarm.timeout.4";

        public static string s_out1 = "dio.out.1";
        public static string s_out2 = "dio.out.2";
        public static string s_out3 = "dio.out.3";
        public static string s_out4 = "dio.out.4";
        public static string s_outAll = "dio.out.all";

        /// <summary>
        /// Middle segments of a key; GetDioVariable places one between "dio." and the channel, and
        /// a dotted value such as "in.alarm.logic_level" gives a longer key.
        /// </summary>
        public static class DioVariables
        {
            public static string In = "in";
            public static string InAlarmLogicLevel = "in.alarm.logic_level";
            public static string InAlarmTimeout = "in.alarm.timeout";
            public static string Out = "out";
            public static string Debounce = "debounce";
        }

        #endregion fields



        /// <summary>
        /// The getter returns null when the read throws. The setter has no catch, so an error from
        /// the DataManager reaches whoever assigns it.
        /// </summary>
        public string Debounce1
        {
            get { return GetDioVariable("1", DioVariables.Debounce); }
            set { SetDioVariable("1", DioVariables.Debounce, value); }
        }

        public string Debounce2
        {
            get { return GetDioVariable("2", DioVariables.Debounce); }
            set { SetDioVariable("2", DioVariables.Debounce, value); }
        }

        public string Debounce3
        {
            get { return GetDioVariable("3", DioVariables.Debounce); }
            set { SetDioVariable("3", DioVariables.Debounce, value); }
        }

        public string Debounce4
        {
            get { return GetDioVariable("4", DioVariables.Debounce); }
            set { SetDioVariable("4", DioVariables.Debounce, value); }
        }




        /// <summary>
        /// Input channels: for example, In2 reads the key "dio.in.2".
        /// </summary>
        public string In1
        {
            get { return GetDioVariable("1", DioVariables.In); }
            set { SetDioVariable("1", DioVariables.In, value); }
        }

        public string In2
        {
            get { return GetDioVariable("2", DioVariables.In); }
            set { SetDioVariable("2", DioVariables.In, value); }
        }

        public string In3
        {
            get { return GetDioVariable("3", DioVariables.In); }
            set { SetDioVariable("3", DioVariables.In, value); }
        }

        public string In4
        {
            get { return GetDioVariable("4", DioVariables.In); }
            set { SetDioVariable("4", DioVariables.In, value); }
        }

        /// <summary>
        /// Passing "all" as the channel gives "dio.in.all", the same as s_inAll.
        /// </summary>
        public string InAll
        {
            get { return GetDioVariable("all", DioVariables.In); }
            set { SetDioVariable("all", DioVariables.In, value); }
        }




        /// <summary>
        /// Alarm logic level per input, e.g. channel 3 gives "dio.in.alarm.logic_level.3".
        /// </summary>
        public string InAlarmLogicLevel1
        {
            get { return GetDioVariable("1", DioVariables.InAlarmLogicLevel); }
            set { SetDioVariable("1", DioVariables.InAlarmLogicLevel, value); }
        }

        public string InAlarmLogicLevel2
        {
            get { return GetDioVariable("2", DioVariables.InAlarmLogicLevel); }
            set { SetDioVariable("2", DioVariables.InAlarmLogicLevel, value); }
        }

        public string InAlarmLogicLevel3
        {
            get { return GetDioVariable("3", DioVariables.InAlarmLogicLevel); }
            set { SetDioVariable("3", DioVariables.InAlarmLogicLevel, value); }
        }

        public string InAlarmLogicLevel4
        {
            get { return GetDioVariable("4", DioVariables.InAlarmLogicLevel); }
            set { SetDioVariable("4", DioVariables.InAlarmLogicLevel, value); }
        }




        /// <summary>
        /// Alarm timeout per input, e.g. channel 4 gives "dio.in.alarm.timeout.4".
        /// </summary>
        public string InAlarmTimeout1
        {
            get { return GetDioVariable("1", DioVariables.InAlarmTimeout); }
            set { SetDioVariable("1", DioVariables.InAlarmTimeout, value); }
        }

        public string InAlarmTimeout2
        {
            get { return GetDioVariable("2", DioVariables.InAlarmTimeout); }
            set { SetDioVariable("2", DioVariables.InAlarmTimeout, value); }
        }

        public string InAlarmTimeout3
        {
            get { return GetDioVariable("3", DioVariables.InAlarmTimeout); }
            set { SetDioVariable("3", DioVariables.InAlarmTimeout, value); }
        }

        public string InAlarmTimeout4
        {
            get { return GetDioVariable("4", DioVariables.InAlarmTimeout); }
            set { SetDioVariable("4", DioVariables.InAlarmTimeout, value); }
        }




        /// <summary>
        /// Output channels, built the same way: Out1 gives "dio.out.1".
        /// </summary>
        public string Out1
        {
            get { return GetDioVariable("1", DioVariables.Out); }
            set { SetDioVariable("1", DioVariables.Out, value); }
        }

        public string Out2
        {
            get { return GetDioVariable("2", DioVariables.Out); }
            set { SetDioVariable("2", DioVariables.Out, value); }
        }

        public string Out3
        {
            get { return GetDioVariable("3", DioVariables.Out); }
            set { SetDioVariable("3", DioVariables.Out, value); }
        }

        public string Out4
        {
            get { return GetDioVariable("4", DioVariables.Out); }
            set { SetDioVariable("4", DioVariables.Out, value); }
        }

        /// <summary>
        /// Uses the "all" channel for outputs, giving "dio.out.all".
        /// </summary>
        public string OutAll
        {
            get { return GetDioVariable("all", DioVariables.Out); }
            set { SetDioVariable("all", DioVariables.Out, value); }
        }





        /// <summary>
        /// m_dataManager and m_lastErrorMessage, used below, are not declared here, so they come
        /// from BaseManager, which receives dataManager.
        /// </summary>
        public DioManager(DataManager dataManager)
            : base(dataManager)
        {
        }

        /// <summary>
        /// The variable comes before the channel in the key: ("3", "in") gives "dio.in.3". A null
        /// channel drops the last part, so (null, "out") gives "dio.out".
        /// </summary>
        public string GetDioVariable(String dio, string variable)
        {
            string expression;
            if (dio == null)
            {
                expression = String.Format("dio.{0}", variable);
            }
            else
            {
                expression = String.Format("dio.{0}.{1}", variable, dio);
            }

            // Any exception from Get is caught, its message is kept in m_lastErrorMessage, and
            // null is returned. A null result can therefore mean a failed read, so a caller must
            // check the message to tell why.
            try
            {
                return m_dataManager.Get(expression);
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Builds the key exactly as GetDioVariable does, so a value written for a channel is read
        /// back from the same key.
        /// </summary>
        public void SetDioVariable(string dio, string variable, string value)
        {
            string expression;
            if (dio == null)
            {
                expression = String.Format("dio.{0}", variable);
            }
            else
            {
                expression = String.Format("dio.{0}.{1}", variable, dio);
            }

            // There is no try/catch here, unlike the read path, so a failure in Set throws to the
            // caller and leaves m_lastErrorMessage unchanged.
            m_dataManager.Set(expression, value);
        }

    }
}
