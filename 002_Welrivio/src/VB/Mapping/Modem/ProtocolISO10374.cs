/*
 * Exposes six fixed settings of an ISO 10374 modem protocol as string properties over the shared
 * DataManager. Each property pairs one full path with a getter and a setter. The getter catches
 * any exception, stores its message in m_lastErrorMessage and returns null. The setter calls
 * DataManager.Set directly, so its failures reach the caller. The class keeps no state of its own
 * beyond what BaseManager supplies.
 */
using System;
using System.IO;

using Welrivio.Mapping;
using Welrivio.Data;

namespace Welrivio.VB.Mapping.Modem
{
    /// <summary>
    /// All reads and writes go through m_dataManager from BaseManager, set once by the constructor.
    /// </summary>
    public class ProtocolIso10374 : BaseManager
    {
        // Data Client Path String
        public static string s_controlDwellTime = "modem.protocol.iso10374.control" +
            ".dwell_time";
        /// <summary>
        /// Pieces joined with + form one path: here
        /// "modem.protocol.iso10374.control.max_reads_per_dwell", so a search for the full path
        /// string will not find the split text.
        /// </summary>
        public static string s_controlMaxReadsPerDwell = "modem.protocol.iso10374" +
            ".control.max_reads_per_dwell";
        public static string s_controlMinDwellTime = "modem.protocol.iso10374.control" +
            ".min_dwell_time";
        public static string s_controlReportAsRawHex = "modem.protocol.iso10374.control" +
            ".report_as_raw_hex";
        /// <summary>
        /// Split mid-word; the joined value is "modem.protocol.iso10374.control.tx_atten".
        /// </summary>
        public static string s_controlTxAtten = "modem.protocol.iso10374.control.tx" +
            "_atten";
        /// <summary>
        /// Written as one literal, unlike the others, and lacks the s_ prefix; the path shape is
        /// the same.
        /// </summary>
        public static string controlReportTagImmediately =
            "modem.protocol.iso10374.control.report_tag_immediately";

        /// <summary>
        /// Each property reads and writes the value as an unparsed string; any conversion to a
        /// number or flag is left to the caller and to DataManager.
        /// </summary>
        public string ControlDwellTime
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_controlDwellTime);
                }
                catch (Exception ex)
                {
                    // The same error handling is repeated in every getter: the message is saved
                    // and null returned, so a null result may mean either a failure or a stored
                    // null.
                    m_lastErrorMessage = ex.Message;
                    return null;
                }

            }
            // No error handling on write, so the setters behave differently from the getters on
            // failure.
            set
            { m_dataManager.Set(s_controlDwellTime, value); }
        }

        public string ControlMaxReadsPerDwell
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_controlMaxReadsPerDwell);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }

            }
            set
            { m_dataManager.Set(s_controlMaxReadsPerDwell, value); }
        }

        public string ControlMinDwellTime
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_controlMinDwellTime);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }

            }
            set
            { m_dataManager.Set(s_controlMinDwellTime, value); }
        }

        public string ControlReportAsRawHex
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_controlReportAsRawHex);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }

            }
            set
            { m_dataManager.Set(s_controlReportAsRawHex, value); }
        }

        /// <summary>
        /// Reads the path "modem.protocol.iso10374.control.tx_atten", built from the split literal
        /// above.
        /// </summary>
        public string ControlTxAtten
        {
            get
            {

                try
                {
                    return m_dataManager.Get(s_controlTxAtten);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }

            }
            set
            { m_dataManager.Set(s_controlTxAtten, value); }
        }

        /// <summary>
        /// Same get and set pattern, applied to the one path field declared without the s_ prefix.
        /// </summary>
        public string ControlReportTagImmediately
        {
            get
            {
                try
                {
                    return m_dataManager.Get(controlReportTagImmediately);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            { m_dataManager.Set(controlReportTagImmediately, value); }
        }

        /// <summary>
        /// Passes the manager to BaseManager; the class takes no other inputs.
        /// </summary>
        public ProtocolIso10374(DataManager dataManager)
            : base(dataManager)
        {
        }
    }
}
