using System;
using System.Collections.Specialized;
using System.Diagnostics;

namespace Welrivio.VB.Mapping {

    /// <summary>
    /// Class represents a mapping of a received event
    /// </summary>
    public class EventInfo {
        /// <summary>
        /// Hidden from the debugger's variable view, like the other parsed fields, so the public
        /// properties show the state instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string m_name;
        /// <summary>
        /// Holds the parameters of the latest message only; it is refilled in place on each Data
        /// assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        NameValueCollection m_parameters;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string m_data;
        /// <summary>
        /// A _eventTypesNames index cast to the enum, or INVALID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EventTypes m_type;
        /// <summary>
        /// Set only through IPAddress. Unlike the fields above, it stays visible in the debugger.
        /// </summary>
        string m_ipAddress;

        /// <summary>
        /// Gets or sets the event data
        /// </summary>
        public string Data {
            get {
                // Null until the first assignment. After that it holds the raw text exactly as
                // assigned, including the separators, quotes and dropped tokens that the parsed
                // views leave out.
                return m_data;
            }
            set {
                // The raw text is stored first and is returned unchanged by the getter. Name, Type
                // and Parameters are all recomputed from it on every assignment. Data must not be
                // null, because Split is called on it on the next line.
                m_data = value;
                // Space and comma are both separators. "event.tag.arrive tag_id=ABC,antenna=2"
                // gives the tokens "event.tag.arrive", "tag_id=ABC" and "antenna=2". A ", "
                // between parameters yields an empty token, which the parameter loop drops. Tabs
                // and line terminators are not separators, so a trailing newline stays inside the
                // last token and callers need to strip it before assigning. A value cannot hold a
                // space or comma, even inside quotes, because the split happens before quotes are
                // looked at. Name is built from the first token with every '.' turned into '_'.
                string[] splitted = m_data.Split(" ,".ToCharArray());
                // Name
                m_name = splitted[0].Replace(".", "_");
                // Type
                m_type = EventTypes.INVALID;
                // Linear scan over the 55 names for each message. If nothing matches, m_type keeps
                // the INVALID set above. That also happens for an empty message, or one starting
                // with a space or comma, because splitted[0] is then an empty string; Name is
                // empty in that case too.
                for (int i = 0; i < _eventTypesNames.Length; ++i) {
                    // Compares the first token with its dots still in place. m_name is a separate
                    // string with underscores and plays no part in this match. The comparison is
                    // exact and case-sensitive, so "Event.Info", or a name token carrying a
                    // trailing carriage return, leaves the type INVALID. The table holds no
                    // duplicate names, so at most one entry can match.
                    if (splitted[0] == _eventTypesNames[i]) {
                        // The loop index becomes the enum value, so _eventTypesNames and
                        // EventTypes must list the same events in the same order. Inserting a name
                        // without inserting the matching member at the same position shifts every
                        // later type by one. Example: "event.tag.arrive" sits at index 42, and
                        // TAG_ARRIVE is the 43rd member, value 42. A new event type goes into both
                        // lists at the same spot, and its enum member must stay before INVALID,
                        // whose value (55) equals the table length.
                        m_type = (EventTypes)i;
                        break;
                    }
                }

                // Parameters
                m_parameters.Clear();
                // Starts at 1 to skip the event-name token. The collection was cleared just above,
                // so nothing from a previous message survives. The same instance is reused, so any
                // caller holding the object returned by Parameters sees it emptied and refilled.
                for (int i = 1; i < splitted.Length; ++i) {
                    // RemoveEmptyEntries drops empty pieces, so "key=" and "=value" each give one
                    // piece and an empty token gives none; the length check then skips all three.
                    // When two pieces remain, both are non-empty, which keeps the [0] index in the
                    // quote check in range.
                    string[] pair = splitted[i].Split("=".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    // Only tokens split by exactly one '=' are kept. A bare word with no '=', or a
                    // value holding a second '=' ("a=b=c" splits into three pieces), is dropped
                    // silently and never appears in Parameters.
                    if (pair.Length == 2) {
                        //Handle cases of string enclosed in "'" (e.g. TagType='GEN2')
                        if (pair[1][0] == '\'') {
                            // Strips one leading single quote. The leading and trailing quotes are
                            // handled independently: "'GEN2'", "'GEN2" and "GEN2'" all become
                            // "GEN2". Only one quote comes off each end, so "''x''" becomes "'x'".
                            // Double quotes are left in place.
                            pair[1] = pair[1].Substring(1);
                        }
                        if ((pair[1].Length > 0) && (pair[1][pair[1].Length - 1] == '\'')) {
                            // Removes one trailing single quote. Inner quotes and the rest of the
                            // value are kept as received.
                            pair[1] = pair[1].Substring(0, pair[1].Length - 1);
                        }
                        // NameValueCollection.Add appends rather than replaces. A repeated key
                        // such as "antenna=1 antenna=2" makes GetParameter("antenna") return
                        // "1,2", the values joined by a comma. The default NameValueCollection
                        // compares keys case-insensitively, so "Antenna" and "antenna" land in one
                        // entry.
                        m_parameters.Add(pair[0], pair[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Gets event name
        /// </summary>
        public string Name {
            get {
                // Event name with every '.' replaced by '_', e.g. "event_tag_arrive". It is taken
                // from the first token whether or not the type was recognised, so an unknown name
                // still shows here while Type is INVALID. Empty before Data is first set.
                return m_name;
            }
        }

        /// <summary>
        /// Gets event type
        /// </summary>
        public EventTypes Type {
            get {
                // INVALID until Data is set, and whenever the first token matches no name in
                // _eventTypesNames.
                return m_type;
            }
        }

        /// <summary>
        /// Gets event parameters
        /// </summary>
        public NameValueCollection Parameters {
            get {
                // Returns the internal collection itself, not a copy. Changes a caller makes show
                // up in GetParameter, IsParameters and GetErrorCode, and the next Data assignment
                // wipes them.
                return m_parameters;
            }
        }

        /// <summary>
        /// Gets true if event has parameters
        /// </summary>
        public bool IsParameters {
            get {
                // True only when at least one token parsed as key=value. Dropped tokens do not
                // count, so a message with text after the name can still give false.
                return (m_parameters.Count > 0);
            }
        }

        /// <summary>
        /// Gets / sets the event IP address
        /// </summary>
        public string IPAddress {
            get {
                // Not derived from Data; assigning Data leaves it untouched.
                return m_ipAddress;
            }
            set {
                // Stored exactly as given, with no parsing or check.
                m_ipAddress = value;
            }
        }

        /// <summary>
        /// Initializes a new EventInfo instance.
        /// </summary>
        public EventInfo() {
            // These defaults describe an object with no message yet: empty Name, INVALID Type and
            // no parameters. Data stays null until assigned, and IPAddress is left null.
            m_name = "";
            // Created once and kept for the object's lifetime. The Data setter clears it rather
            // than replacing it, so Parameters always returns this instance.
            m_parameters = new NameValueCollection();
            m_data = null;
            // Same fallback the Data setter uses when the name is not in the table.
            m_type = EventTypes.INVALID;
        }

        /// <summary>
        /// Gets the value of a specified parameter
        /// </summary>
        /// <param name="param">The parameter name</param>
        /// <returns>The parameter value</returns>
        public string GetParameter(string param) {
            // Null when the last message did not carry this parameter, or when Data was never set.
            // The lookup is case-insensitive, and a repeated key returns its values joined by a
            // comma. Values come back without their surrounding single quotes.
            return m_parameters[param];
        }

        /// <summary>
        /// Gets the error code of an EventError message
        /// </summary>
        /// <returns>EventError code</returns>
        public ErrorCodes GetErrorCode() {
            // Same key that the error, warning and info parameter classes define as Text.
            const string PARAM_NAME = "text";
            // The NameValueCollection indexer returns null for an absent key rather than throwing,
            // hence the null test below.
            string tmp = m_parameters[PARAM_NAME];
            // A missing or empty text parameter returns NO_ERROR_CODE without scanning. Type is
            // not checked, so any event whose text value matches a table name yields a code, not
            // only error events.
            if ((tmp != null) && (tmp.Length > 0)) {
                for (int i = 0; i < _errorCodeNames.Length; ++i) {
                    // Exact, case-sensitive match against the whole value. By this point the Data
                    // setter has already stripped surrounding single quotes. If the key was
                    // repeated, the indexer returns the values joined by a comma, and that joined
                    // string matches no entry.
                    if (tmp == _errorCodeNames[i]) {
                        // NO_ERROR_CODE takes enum value 0, so table index i maps to code i + 1.
                        // "mdm_antenna_failure" at index 0 gives 1, MDM_ANTENNA_FAILURE;
                        // "mdm_temp_resume" at index 104 gives 105, MDM_TEMP_RESUME. A new error
                        // name needs its enum member at the matching position, before INVALID, or
                        // every later code shifts by one.
                        return (ErrorCodes)(i + 1);
                    }
                }
            }
            // Reached when the text is absent, empty or not in the table; the caller cannot tell
            // these three cases apart. This method never returns INVALID.
            return ErrorCodes.NO_ERROR_CODE;
        }

        /// <summary>
        /// Returns the name of a specified event type
        /// </summary>
        /// <param name="evt">Event type</param>
        /// <returns>Event name</returns>
        public static string GetEventName(EventTypes evt) {
            // Range check against the table, not the enum. INVALID (value 55, equal to the table
            // length) and any integer cast to EventTypes outside 0..54 return null instead of
            // throwing IndexOutOfRangeException.
            if (((int)evt >= 0) && ((int)evt < _eventTypesNames.Length)) {
                // Returns the dotted form as it appears in the message, e.g. "event.tag.arrive"
                // for TAG_ARRIVE, not the underscored form that Name holds.
                return _eventTypesNames[(int)evt];
            }
            // Null, not an empty string, signals that the type has no name in the table.
            return null;
        }

        #region Names tables
        /// <summary>
        /// Event names, in the order of the EventTypes values
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static string[] _eventTypesNames = new string[] {
            "event.connection",
            "event.info",
            "event.configuration.change",
            "event.debug.trace.iop",
            "event.debug.trace.modem",
            "event.dio.all",
            "event.dio.in.1",
            "event.dio.in.2",
            "event.dio.in.3",
            "event.dio.in.4",
            "event.dio.in.alarm.timeout.1",
            "event.dio.in.alarm.timeout.2",
            "event.dio.in.alarm.timeout.3",
            "event.dio.in.alarm.timeout.4",
            "event.dio.out.1",
            "event.dio.out.2",
            "event.dio.out.3",
            "event.dio.out.4",
            "event.error.antenna",
            "event.error.communication",
            "event.error.configuration",
            "event.error.environmental",
            "event.error.file_handling",
            "event.error.hw",
            "event.error.radio",
            "event.error.sw",
            "event.status.antenna_state_change",
            "event.status.antenna_transition",
            "event.status.channel_power_report",
            "event.status.channel_state",
            "event.status.channel_transition",
            "event.status.inventory_end",
            "event.status.inventory_rounds_complete",
            "event.status.inventory_start",
            "event.status.modem_halted",
            "event.status.modem_ready",
            "event.status.tag_collision",
            "event.status.tag_loss_of_signal",
            "event.status.tag_no_epc",
            "event.status.tag_read_bad_crc",
            "event.status.tx_active",
            "event.tag.alarm",
            "event.tag.arrive",
            "event.tag.depart",
            "event.tag.raw",
            "event.tag.report",
            "event.tag.scan_tags_complete",
            "event.warning.antenna",
            "event.warning.hw",
            "event.warning.network",
            "event.warning.radio",
            "event.tag.l1_stats",
            "event.warning.license",
            "event.tag.antenna_cross",
            "event.tag.portal_cross"
        };

        /// <summary>
        /// Error code names, in the order of the ErrorCodes values (starting at MDM_ANTENNA_FAILURE)
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static string[] _errorCodeNames = new string[] {
            "mdm_antenna_failure",
            "mdm_rc_no_antenna",
            "iop_socket_create_failure",
            "iop_iprc_timeout",
            "iop_iprc_crc_error",
            "iop_iprc_try_again",
            "iop_conmgr_invalid_cmdresp_fd",
            "iop_conmgr_invalid_event_fd",
            "iop_event_invalid_format",
            "iop_spi_no_answer",
            "iop_spi_bad_verify",
            "mdm_l1_tx_packet_timeout",
            "mdm_iprc_crc_error",
            "mdm_iprc_try_again",
            "mdm_iprc_overflow",
            "symbol_table_failed_to_save",
            "symbol_table_failed_to_restore",
            "mdm_low_voltage_fault",
            "mdm_overtemp_fault",
            "iop_spi_bad_file",
            "iop_spi_invalid_file_format",
            "iop_file_transfer_error",
            "iop_config_file_load_error",
            "iop_config_file_corrupt",
            "seeprom_unable_to_write",
            "iop_hb_modem_not_responding",
            "mdm_fpga_load_failure",
            "mdm_fpga_image_error",
            "mdm_fpga_timeout_warning",
            "mdm_fpga_timeout_failure",
            "mdm_fpga_reset_failure",
            "mdm_fpga_ramtest_failure",
            "mdm_ppi_device_failure",
            "mdm_temperature_sensor_fail",
            "mdm_rf_voltage_fault",
            "mdm_calibration_data_missing",
            "mdm_reset_complete_mdm_down",
            "mdm_receiver_failed_selftest",
            "mdm_powermeasure_clipped",
            "mdm_closed_loop_power_ctl_fail",
            "mdm_rc_no_available_frequencies",
            "mdm_rc_cant_set_frequency",
            "mdm_cnr_closed_loop_failed",
            "mdm_lbt_channel_is_occupied",
            "mdm_synthesizer_lock_fail",
            "index_out_of_bounds",
            "null_pointer",
            "malloc_fail",
            "invalid_argument",
            "sparse_array_null",
            "sparse_array_bounds_check",
            "symbol_table_wrong_type",
            "symbol_table_over_registration",
            "symbol_table_default_invalid",
            "module_not_initialized",
            "kernel_fn_failure",
            "out_of_memory",
            "item_not_found",
            "iop_tmr_no_events_pending",
            "iop_tmr_no_more_timers",
            "iop_tmr_not_active",
            "device_not_initialized",
            "device_already_open",
            "device_open_failure",
            "device_init_failure",
            "chunk_not_found",
            "chunk_too_large",
            "chunk_invalid",
            "seeprom_invalid_size",
            "iop_tag_db_overflow",
            "reader_init_failure",
            "no_available_connections",
            "mdm_unknown_tx_waveform_type",
            "mdm_unknown_tx_test_mode",
            "mdm_unknown_tx_interp_rate",
            "mdm_cnr_state_uninitialized",
            "mdm_cnr_update_with_txoff",
            "mdm_invalid_rx_q_channel_coefs",
            "mdm_invalid_rx_comb_length",
            "mdm_minimum_gain_limit",
            "mdm_calibration_data_corrupt",
            "mdm_phy_fault_timeout",
            "mdm_adc_device_failure",
            "syslog_invalid_log_level",
            "license_error",
            "license_failure",
            "aux_process_failure",
            "mdm_agc_closed_loop_failed",
            "mdm_unknown_protocol",
            "mdm_icm_timeout",
            "mdm_icm_error",
            "mdm_spi_no_response",
            "mdm_reflected_power",
            "mdm_no_available_frequencies",
            "mdm_all_channels_busy",
            "mdm_preferred_frequencies_not_applicable",
            "mdm_low_voltage",
            "mdm_over_temp",
            "iop_events_dropped",
            "license_expiring",
            "license_expired",
            "license_warning",
            "reader_init_success",
            "mdm_reset_complete",
            "mdm_temp_resume"
        };
        #endregion

        #region Events parameters
        /// <summary>
        /// Event conneciton
        /// </summary>
        public static class EventConnectionParams {
            /// <summary>
            /// Client id
            /// </summary>
            public static string Id = "id";
        }

        /// <summary>
        /// Event info
        /// </summary>
        public static class EventInfoParams {
            /// <summary>
            /// Client id
            /// </summary>
            public static string Id = "id";

            /// <summary>
            /// Server time
            /// </summary>
            public static string Time = "time";

            /// <summary>
            /// Info string
            /// </summary>
            public static string Text = "text";
        }

        /// <summary>
        /// Configuration change
        /// </summary>
        public static class EventConfigurationChangeParams {
            /// <summary>
            /// Name of the configuration parameter that changed
            /// </summary>
            public static string Name = "name";
            /// <summary>
            /// The new value of the configuration parameter
            /// </summary>
            public static string Newvalue = "newvalue";
            /// <summary>
            /// The old value of the configuration parameter
            /// </summary>
            public static string Oldvalue = "oldvalue";
        }

        /// <summary>
        /// Event trace IOP
        /// </summary>
        public static class EventDebugTraceIopParams {
            /// <summary>
            /// The name of the file where the event was generated (optional)
            /// </summary>
            public static string File = "file";
            /// <summary>
            /// The line number in the file where the event was generated
            /// </summary>
            public static string Line = "line";
            /// <summary>
            /// The time when the event was generated
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Trace data
            /// </summary>
            public static string Data = "data";
        }

        /// <summary>
        /// Event trace modem
        /// </summary>
        public static class EventDebugTraceModemParams {
            /// <summary>
            /// The name of the file where the event was generated (optional)
            /// </summary>
            public static string File = "file";
            /// <summary>
            /// The line number in the file where the event was generated
            /// </summary>
            public static string Line = "line";
            /// <summary>
            /// The time when the event was generated
            /// </summary>
            public static string ModemMs = "modem_ms";
            /// <summary>
            /// Trace data
            /// </summary>
            public static string Data = "data";
        }

        /// <summary>
        /// Event DIO all
        /// </summary>
        public static class EventDioAllParams {
            /// <summary>
            /// Value of DIO-IN pins bitmask
            /// </summary>
            public static string In = "in";
            /// <summary>
            /// Value of DIO-OUT pins bitmask
            /// </summary>
            public static string Out = "out";
        }

        /// <summary>
        /// Event DIO in
        /// </summary>
        public static class EventDioInParams {
            /// <summary>
            /// Value of DIO-IN pin
            /// </summary>
            public static string Value = "value";
        }

        /// <summary>
        /// Event DIO in alarm or timeout
        /// </summary>
        public static class EventDioInAlarmTimeoutParams {
            /// <summary>
            /// Value of DIO-IN pin
            /// </summary>
            public static string Value = "value";
            /// <summary>
            /// The logic level of the DIO_IN alarm
            /// </summary>
            public static string LogicLevel = "logic_level";
            /// <summary>
            /// The duration of time (milliseconds) DIO_IN has been in the same mode as the alarm (indicates the level of)
            /// </summary>
            public static string Timeout = "timeout";
        }

        /// <summary>
        /// Event DIO out
        /// </summary>
        public static class EventDioOutParams {
            /// <summary>
            /// Value of DIO-OUT pin
            /// </summary>
            public static string Value = "value";
        }

        /// <summary>
        /// Event error antenna
        /// </summary>
        public static class EventErrorAntennaParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
            /// <summary>
            /// Suggested user resolution for error, list of one or more resolutions, separated by "\n", Intended for UI use
            /// </summary>
            public static string Action = "action";
        }

        /// <summary>
        /// Event error communication
        /// </summary>
        public static class EventErrorCommunicationParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
            /// <summary>
            /// Suggested user resolution for error, list of one or more resolutions, separated by "\n", Intended for UI use
            /// </summary>
            public static string Action = "action";
        }

        /// <summary>
        /// Event error configuration
        /// </summary>
        public static class EventErrorConfigurationParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
            /// <summary>
            /// Suggested user resolution for error, list of one or more resolutions, separated by "\n", Intended for UI use
            /// </summary>
            public static string Action = "action";
        }

        /// <summary>
        /// Event error enviromental
        /// </summary>
        public static class EventErrorEnvironmentalParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
            /// <summary>
            /// Suggested user resolution for error, list of one or more resolutions, separated by "\n", Intended for UI use
            /// </summary>
            public static string Action = "action";
        }

        /// <summary>
        /// Event error file handling
        /// </summary>
        public static class EventErrorFileHandlingParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
            /// <summary>
            /// Suggested user resolution for error, list of one or more resolutions, separated by "\n", Intended for UI use
            /// </summary>
            public static string Action = "action";
        }

        /// <summary>
        /// Event error HW
        /// </summary>
        public static class EventErrorHwParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
            /// <summary>
            /// Suggested user resolution for error, list of one or more resolutions, separated by "\n", Intended for UI use
            /// </summary>
            public static string Action = "action";
        }

        /// <summary>
        /// Event error radio
        /// </summary>
        public static class EventErrorRadioParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
            /// <summary>
            /// Suggested user resolution for error, list of one or more resolutions, separated by "\n", Intended for UI use
            /// </summary>
            public static string Action = "action";
        }

        /// <summary>
        /// Event error SW
        /// </summary>
        public static class EventErrorSwParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
            /// <summary>
            /// Suggested user resolution for error, list of one or more resolutions, separated by "\n", Intended for UI use
            /// </summary>
            public static string Action = "action";
        }

        /// <summary>
        /// Event status antenna state change
        /// </summary>
        public static class EventStatusAntennaStateChangeParams {
            /// <summary>
            /// Antenna number
            /// </summary>
            public static string Antenna = "antenna";
            /// <summary>
            /// Previous state of antenna
            /// </summary>
            public static string PreviousState = "previous_state";
            /// <summary>
            /// Current state of antenna
            /// </summary>
            public static string CurrentState = "current_state";
        }

        /// <summary>
        /// Event status antenna transition
        /// </summary>
        public static class EventStatusAntennaTransitionParams {
            /// <summary>
            /// The old antenna number
            /// </summary>
            public static string PrevAntenna = "prev_antenna";
            /// <summary>
            /// The new antenna number
            /// </summary>
            public static string NewAntenna = "new_antenna";
            /// <summary>
            /// The time (seconds and nanoseconds) of the antenna transition event
            /// </summary>
            public static string Time = "time";
        }

        /// <summary>
        /// Event status channel power report
        /// </summary>
        public static class EventStatusChannelPowerReportParams {
            /// <summary>
            /// Channel center frequency
            /// </summary>
            public static string Frequency = "frequency";
            /// <summary>
            /// Reflected power
            /// </summary>
            public static string Power = "power";
            /// <summary>
            /// Calibrate time
            /// </summary>
            public static string Time = "time";
        }

        /// <summary>
        /// Event status channel state
        /// </summary>
        public static class EventStatusChannelStateParams {
            /// <summary>
            /// The new frequency
            /// </summary>
            public static string NewFrequency = "new_frequency";
            /// <summary>
            /// The old state of the channel
            /// </summary>
            public static string OldState = "old_state";
            /// <summary>
            /// The new state of the  channel
            /// </summary>
            public static string NewState = "new_state";
            /// <summary>
            /// The time of the event
            /// </summary>
            public static string T = "t";
        }

        /// <summary>
        /// Event status channel transition
        /// </summary>
        public static class EventStatusChannelTransitionParams {
            /// <summary>
            /// The old frequency that hopping is taking place from
            /// </summary>
            public static string PrevFrequency = "prev_frequency";
            /// <summary>
            /// The new frequency the hopping is taking place to
            /// </summary>
            public static string NewFrequency = "new_frequency";
            /// <summary>
            /// The time of the hop
            /// </summary>
            public static string Time = "time";
        }

        /// <summary>
        /// Event status inventory end
        /// </summary>
        public static class EventStatusInventoryEndParams {
            /// <summary>
            /// The tag_type configuration item index.
            /// </summary>
            public static string TagType = "tag_type";
            /// <summary>
            /// The number of Tag TS tags slots in the inventory round.
            /// </summary>
            public static string TotalSlots = "total_slots";
            /// <summary>
            /// The number of empy slots in the inventory round
            /// </summary>
            public static string EmptySlots = "empty_slots";
        }

        /// <summary>
        /// Event status inventory start
        /// </summary>
        public static class EventStatusInventoryStartParams {
            /// <summary>
            /// The TagType configuration item reported as string.
            /// </summary>
            public static string TagType = "tag_type";
        }

        /// <summary>
        /// Event status tag collision
        /// </summary>
        public static class EventStatusTagCollisionParams {
            /// <summary>
            /// The TagType configuration item reported as string.
            /// </summary>
            public static string TagType = "tag_type";
        }

        /// <summary>
        /// Event status tag loss of signal
        /// </summary>
        public static class EventStatusTagLossOfSignalParams {
            /// <summary>
            /// The raw tag data of a tag read
            /// </summary>
            public static string RawData = "raw_data";
            /// <summary>
            /// The tag type. Valid types are TAG_TYPE_ISO6C and TAG_TYPE_GEN2.
            /// </summary>
            public static string Type = "type";
            /// <summary>
            /// The antenna number of the current reader port. Antenna number may be 0, meaning antennas are muxed.
            /// </summary>
            public static string Antenna = "antenna";
            /// <summary>
            /// The ending clock offset, a measure of the relative frequency accuracy of the tag.
            /// </summary>
            public static string EndingClockOffset = "ending_clock_offset";
            /// <summary>
            /// The channel frequency of the tag.
            /// </summary>
            public static string Frequency = "frequency";
            /// <summary>
            /// The initial clock offset, a measure of the relative frequency accuracy of the tag.
            /// </summary>
            public static string InitialClockOffset = "initial_clock_offset";
            /// <summary>
            /// The measured power of a tag's return at the antenna connector. Measured in dBm.
            /// </summary>
            public static string Rssi = "rssi";
            /// <summary>
            /// The demod result
            /// </summary>
            public static string DemodResult = "demod_result";
            /// <summary>
            /// The reader TX power
            /// </summary>
            public static string TxPower = "tx_power";
            /// <summary>
            /// The Quality metric associated with the overall error level, zero (0) is bad (all errors), 100 good (no errors).
            /// </summary>
            public static string QualityMetric = "quality_metric";
        }

        /// <summary>
        /// Event status tag No EPC
        /// </summary>
        public static class EventStatusTagNoEpcParams {
            /// <summary>
            /// The raw tag data of a tag read
            /// </summary>
            public static string RawData = "raw_data";
            /// <summary>
            /// The tag type. Valid types are TAG_TYPE_ISO6C and TAG_TYPE_GEN2.
            /// </summary>
            public static string Type = "type";
            /// <summary>
            /// The antenna number of the current reader port. Antenna number may be 0, meaning antennas are muxed.
            /// </summary>
            public static string Antenna = "antenna";
            /// <summary>
            /// The ending clock offset, a measure of the relative frequency accuracy of the tag.
            /// </summary>
            public static string EndingClockOffset = "ending_clock_offset";
            /// <summary>
            /// The channel frequency of the tag.
            /// </summary>
            public static string Frequency = "frequency";
            /// <summary>
            /// The initial clock offset, a measure of the relative frequency accuracy of the tag.
            /// </summary>
            public static string InitialClockOffset = "initial_clock_offset";
            /// <summary>
            /// The measured power of a tag's return at the antenna connector. Measured in dBm.
            /// </summary>
            public static string Rssi = "rssi";
            /// <summary>
            /// The demod result
            /// </summary>
            public static string DemodResult = "demod_result";
            /// <summary>
            /// The reader TX power
            /// </summary>
            public static string TxPower = "tx_power";
            /// <summary>
            /// The Quality metric associated with the overall error level, zero (0) is bad (all errors), 100 good (no errors).
            /// </summary>
            public static string QualityMetric = "quality_metric";
        }

        /// <summary>
        /// Event status tag read bad CRC
        /// </summary>
        public static class EventStatusTagReadBadCrcParams {
            /// <summary>
            /// The raw tag data of a tag read
            /// </summary>
            public static string RawData = "raw_data";
            /// <summary>
            /// The tag type. Valid types are TAG_TYPE_ISO6C and TAG_TYPE_GEN2.
            /// </summary>
            public static string Type = "type";
            /// <summary>
            /// The antenna number of the current reader port. Antenna number may be 0, meaning antennas are muxed.
            /// </summary>
            public static string Antenna = "antenna";
            /// <summary>
            /// The ending clock offset, a measure of the relative frequency accuracy of the tag.
            /// </summary>
            public static string EndingClockOffset = "ending_clock_offset";
            /// <summary>
            /// The channel frequency of the tag.
            /// </summary>
            public static string Frequency = "frequency";
            /// <summary>
            /// The reader demod phase corrsponding to the ClockOffset. For some tags, demod phase can indicate a tag may be in an error range.
            /// </summary>
            public static string Phase = "phase";
            /// <summary>
            /// The initial clock offset, a measure of the relative frequency accuracy of the tag.
            /// </summary>
            public static string InitialClockOffset = "initial_clock_offset";
            /// <summary>
            /// The measured power of a tag's return at the antenna connector. Measured in dBm.
            /// </summary>
            public static string Rssi = "rssi";
            /// <summary>
            /// The demod result
            /// </summary>
            public static string DemodResult = "demod_result";
            /// <summary>
            /// The reader TX power
            /// </summary>
            public static string TxPower = "tx_power";
            /// <summary>
            /// The Quality metric associated with the overall error level, zero (0) is bad (all errors), 100 good (no errors).
            /// </summary>
            public static string QualityMetric = "quality_metric";
        }

        /// <summary>
        /// Event status TX active
        /// </summary>
        public static class EventStatusTxActiveParams {
            /// <summary>
            /// Indicates whether the modem is in the TX_ON state or TX_OFF state
            /// </summary>
            public static string Active = "active";
        }

        /// <summary>
        /// Event tag alarm
        /// </summary>
        public static class EventTagAlarmParams {
            /// <summary>
            /// Tag id
            /// </summary>
            public static string TagId = "tag_id";
            /// <summary>
            /// The tag type, TAG_TYPE_ISO6C/GEN2/UBIQUITOUS
            /// </summary>
            public static string Type = "type";
            /// <summary>
            /// The first time (seconds and nanseconds) the tag was observed before last known report. This parameter is not present if only one tag report is sent.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Antenna port number in this tag report. Zero value indicates no antenna.
            /// </summary>
            public static string Antenna = "antenna";
        }

        /// <summary>
        /// Event tag antenna cross
        /// </summary>
        public static class EventTagAntennaCrossParams {
            /// <summary>
            /// The EPC of the tag
            /// </summary>
            public static string TagId = "tag_id";
            /// <summary>
            /// The TID of the tag
            /// </summary>
            public static string Tid = "tid";
            /// <summary>
            /// The tag type, TAG_TYPE_ISO6C/GEN2/UBIQUITOUS
            /// </summary>
            public static string Type = "type";
            /// <summary>
            /// The first time (seconds and nanseconds) the tag was observed. This parameter is not present if only one tag report is sent.
            /// </summary>
            public static string Time = "first";
            /// <summary>
            /// Antenna port number in this tag report. Zero value indicates no antenna.
            /// </summary>
            public static string Antenna = "antenna";
            /// <summary>
            /// Backscatter RF power (dBm)
            /// </summary>
            public static string Rssi = "rssi";
            /// <summary>
            /// Carrier frequency (Hz) at which tag was observed.
            /// </summary>
            public static string Frequency = "frequency";
        }

        /// <summary>
        /// Event tag arrive
        /// </summary>
        public static class EventTagArriveParams {
            /// <summary>
            /// The tag_id.
            /// </summary>
            public static string TagId = "tag_id";
            /// <summary>
            /// The TID of the tag
            /// </summary>
            public static string Tid = "tid";
            /// <summary>
            /// User Data from tag
            /// </summary>
            public static string UserData = "user_data";
            /// <summary>
            /// Offset of the user data in the tag
            /// </summary>
            public static string UserDataOffset = "user_data_offset";
            /// <summary>
            /// The tag type, Gen2, Ubiquitous.
            /// </summary>
            public static string Type = "type";
            /// <summary>
            /// The first time (seconds and nanseconds) the tag was observed. This parameter is not present if only one tag report is sent.
            /// </summary>
            public static string Time = "first";
            /// <summary>
            /// Antenna port number in this tag report. Zero value indicates no antenna.
            /// </summary>
            public static string Antenna = "antenna";
            /// <summary>
            /// Backscatter RF power (dBm)
            /// </summary>
            public static string Rssi = "rssi";
            /// <summary>
            /// Carrier frequency (Hz) at which tag was observed.
            /// </summary>
            public static string Frequency = "freq";
            /// <summary>
            /// TRUE if TID is authentic and FALSE if TID is not authentic as determined by the AES-128 feature
            /// </summary>
            public static string TidAuthentic = "tid_authentic";
            /// <summary>
            /// TRUE if the tag password is authentic, FALSE if the tag password is not authentic, as determined by the AES-128 feature. False will also be reported if the password has not been checked, either because no password has been provided, or because there was insufficient data for the check in the event.
            /// </summary>
            public static string PwAuthentic = "pw_authentic";
            /// <summary>
            /// The number of tag packets attempted to be pulled (Impinj M7xx/M8xx readers only)
            /// </summary>
            public static string PacketCounter = "packet_counter";
        }

        /// <summary>
        /// Event tag depart
        /// </summary>
        public static class EventTagDepartParams {
            /// <summary>
            /// The tag_id.
            /// </summary>
            public static string TagId = "tag_id";
            /// <summary>
            /// The tag type, Gen2, Ubiquitous.
            /// </summary>
            public static string Type = "type";
            /// <summary>
            /// Antenna port number in this tag report. Zero value indicates no antenna.
            /// </summary>
            public static string Antenna = "antenna";
            /// <summary>
            /// The TID of the tag
            /// </summary>
            public static string Tid = "tid";
            /// <summary>
            /// User Data from tag
            /// </summary>
            public static string UserData = "user_data";
            /// <summary>
            /// Offset of the user data in the tag
            /// </summary>
            public static string UserDataOffset = "user_data_offset";
            /// <summary>
            /// The last time (seconds and nanseconds) the tag was observed.
            /// </summary>
            public static string Time = "last";
            /// <summary>
            /// The number of times the tag response was repeated, if the dynamic singulation feature is enabled. Report will only come at departure. If the feature is disabled, will be 1. Only present in TAG_RAW_REPORT and EVENT_TAG.
            /// </summary>
            public static string Repeat = "repeat";
            /// <summary>
            /// The number of tag packets attempted to be pulled (Impinj M7xx/M8xx readers only)
            /// </summary>
            public static string PacketCounter = "packet_counter";
        }

        /// <summary>
        /// Event tag L1 stats
        /// </summary>
        public static class EventTagL1StatsParams {
            /// <summary>
            /// The tag_id.
            /// </summary>
            public static string TagId = "tag_id";
            /// <summary>
            /// Phase received by modem
            /// </summary>
            public static string Phase = "phase";
            /// <summary>
            /// Noise of received spur. A value of -999 indicates that the reporting frequency has changed since the last spur noise measurement.
            /// </summary>
            public static string Snr = "snr";
        }

        /// <summary>
        /// Event tag portal cross
        /// </summary>
        public static class EventTagPortalCrossParams {
            /// <summary>
            /// The EPC of the tag
            /// </summary>
            public static string TagId = "tag_id";
            /// <summary>
            /// The TID of the tag
            /// </summary>
            public static string Tid = "tid";
            /// <summary>
            /// The tag type, TAG_TYPE_ISO6C/GEN2/UBIQUITOUS
            /// </summary>
            public static string Type = "type";
            /// <summary>
            /// The first time (seconds and nanseconds) the tag was observed. This parameter is not present if only one tag report is sent.
            /// </summary>
            public static string Time = "first";
            /// <summary>
            /// Antenna port number in this tag report. Zero value indicates no antenna.
            /// </summary>
            public static string Antenna = "antenna";
            /// <summary>
            /// Backscatter RF power (dBm)
            /// </summary>
            public static string Rssi = "rssi";
            /// <summary>
            /// Carrier frequency (Hz) at which tag was observed.
            /// </summary>
            public static string Frequency = "frequency";
        }

        /// <summary>
        /// Event tag raw
        /// </summary>
        public static class EventTagRawParams {
            /// <summary>
            /// Raw protocol data, for this protocol
            /// </summary>
            public static string RawData = "raw_data";
            /// <summary>
            /// Tag type, Gen2, Ubiquitous.
            /// </summary>
            public static string Type = "type";
            /// <summary>
            /// Antenna port number in this tag report. Zero value indicates no antenna.
            /// </summary>
            public static string Antenna = "antenna";
            /// <summary>
            /// Crystal uncertainty value at reporting interval. In units of the crystal frequency (Hz).
            /// </summary>
            public static string EndingClockOffset = "ending_clock_offset";
            /// <summary>
            /// The carrier frequency in Hz at which tag was observed
            /// </summary>
            public static string Frequency = "frequency";
            /// <summary>
            /// Initial Crystal uncertainty value. In units of the crystal frequency (Hz).
            /// </summary>
            public static string InitialClockOffset = "initial_clock_offset";
            /// <summary>
            /// Backscatter RF power (dBm)
            /// </summary>
            public static string Rssi = "rssi";
            /// <summary>
            /// Quality, associated with the overall error level, zero (0) is bad (all errors), 100 is good (no errors).
            /// </summary>
            public static string QualityMetric = "quality_metric";
            /// <summary>
            /// Description of error sources.
            /// </summary>
            public static string DemodResult = "demod_result";
        }

        /// <summary>
        /// Event tag report
        /// </summary>
        public static class EventTagReportParams {
            /// <summary>
            /// The tag_id.
            /// </summary>
            public static string TagId = "tag_id";

            /// <summary>
            /// The TID of the tag
            /// </summary>
            public static string Tid = "tid";

            /// <summary>
            /// User Data from tag
            /// </summary>
            public static string UserData = "user_data";

            /// <summary>
            /// Tag type.
            /// </summary>
            public static string Type = "type";

            /// <summary>
            /// The (first) time (seconds and nanseconds) the tag was observed.
            /// </summary>
            public static string Time = "time";

            /// <summary>
            /// Antenna port number in this tag report. Zero value indicates no antenna.
            /// </summary>
            public static string Antenna = "antenna";

            /// <summary>
            /// The carrier freqeuncy in Hz at which tag was observed.
            /// </summary>
            public static string Freq = "freq";

            /// <summary>
            /// Backscatter RF power (dBm) measured at RF connector of reader.
            /// </summary>
            public static string Rssi = "rssi";

            /// <summary>
            /// Power level (dBm) at antenna port.
            /// </summary>
            public static string TxPower = "tx_power";
            /// <summary>
            /// Crystal uncertainty on first read. In units of crystal frequency (Hz).
            /// </summary>
            public static string InitClockOffset = "init_clock_offset";
            /// <summary>
            /// Crystal uncertainty on last read. In units of crystal frequency (Hz).
            /// </summary>
            public static string EndingClockOffset = "ending_clock_offset";
            /// <summary>
            /// Quality, associated with the overall error level, zero (0) is bad (all errors), 100 is good (no errors).
            /// </summary>
            public static string QualityMetric = "quality_metric";
            /// <summary>
            /// The tag data, offset by this number of bytes. This parameter is 0 if the tag read is the start of the user memory bank.
            /// </summary>
            public static string UserDataOffset = "user_data_offset";
        }

        /// <summary>
        /// Event warning antenna
        /// </summary>
        public static class EventWarningAntennaParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds) of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
        }

        /// <summary>
        /// Event warning HW
        /// </summary>
        public static class EventWarningHwParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds) of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
        }

        /// <summary>
        /// Event warning license
        /// </summary>
        public static class EventWarningLicenseParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds) of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
        }

        /// <summary>
        /// Event warning network
        /// </summary>
        public static class EventWarningNetworkParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds) of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
        }

        /// <summary>
        /// Event warning radio
        /// </summary>
        public static class EventWarningRadioParams {
            /// <summary>
            /// Text identifier string.
            /// </summary>
            public static string Id = "id";
            /// <summary>
            /// The time (seconds and nanoseconds) of the communication event.
            /// </summary>
            public static string Time = "time";
            /// <summary>
            /// Error string.
            /// </summary>
            public static string Text = "text";
        }
        #endregion
        #region enums
        /// <summary>
        /// Represents the event error codes
        /// </summary>
        public enum ErrorCodes {
            /// <summary>
            /// No error code
            /// </summary>
            NO_ERROR_CODE,
            /// <summary>
            /// Modem detected a shorted or over-temperature antenna and has temporarily disabled the antenna
            /// </summary>
            MDM_ANTENNA_FAILURE,
            /// <summary>
            /// RC_Capture_Case_Get; does not include third-party hardware Antenna cases.
            /// </summary>
            MDM_RC_NO_ANTENNA,
            /// <summary>
            /// An IOP network socket was not created before a required action
            /// </summary>
            IOP_SOCKET_CREATE_FAILURE,
            /// <summary>
            /// Inventory response receive timeout
            /// </summary>
            IOP_IPRC_TIMEOUT,
            /// <summary>
            /// Inventory response receive CRC error.
            /// </summary>
            IOP_IPRC_CRC_ERROR,
            /// <summary>
            /// Inventory command transfer translation failure -- IOP controlled.
            /// </summary>
            IOP_IPRC_TRY_AGAIN,
            /// <summary>
            /// Event received not request or response.
            /// </summary>
            IOP_CONMGR_INVALID_CMDRESP_FD,
            /// <summary>
            /// customer request not one of required events.
            /// </summary>
            IOP_CONMGR_INVALID_EVENT_FD,
            /// <summary>
            /// customer request does not meet event specified.
            /// </summary>
            IOP_EVENT_INVALID_FORMAT,
            /// <summary>
            /// Lowest communication.
            /// </summary>
            IOP_SPI_NO_ANSWER,
            /// <summary>
            /// verification error after write
            /// </summary>
            IOP_SPI_BAD_VERIFY,
            /// <summary>
            /// TX Request ACK/NAK response (not record) timeout
            /// </summary>
            MDM_L1_TX_PACKET_TIMEOUT,
            /// <summary>
            /// Inventory response receive CRC error.
            /// </summary>
            MDM_IPRC_CRC_ERROR,
            /// <summary>
            /// Inventory command transfer translation failure -- MDM controlled.
            /// </summary>
            MDM_IPRC_TRY_AGAIN,
            /// <summary>
            /// Inventory response packet sink overflow: incomplete
            /// </summary>
            MDM_IPRC_OVERFLOW,
            /// <summary>
            /// An error occured while trying to save a table to EEprom or flash file.
            /// </summary>
            SYMBOL_TABLE_FAILED_TO_SAVE,
            /// <summary>
            /// An error occured while trying to restore a table from EEprom or flash file.
            /// </summary>
            SYMBOL_TABLE_FAILED_TO_RESTORE,
            /// <summary>
            /// Deprecating event that reports a low voltage.
            /// </summary>
            MDM_LOW_VOLTAGE_FAULT,
            /// <summary>
            /// Deprecating event that reports an over temperature.
            /// </summary>
            MDM_OVERTEMP_FAULT,
            /// <summary>
            /// Something passed to us was wrong.
            /// </summary>
            IOP_SPI_BAD_FILE,
            /// <summary>
            /// The inifile format was wrong..
            /// </summary>
            IOP_SPI_INVALID_FILE_FORMAT,
            /// <summary>
            /// SPI-to-modem comm failed. Probably either an error writing to or reading from FLASH memory.
            /// </summary>
            IOP_FILE_TRANSFER_ERROR,
            /// <summary>
            /// Unable to load config file.
            /// </summary>
            IOP_CONFIG_FILE_LOAD_ERROR,
            /// <summary>
            /// Bad path, data, file, or format specifier.
            /// </summary>
            IOP_CONFIG_FILE_CORRUPT,
            /// <summary>
            /// An error occured while trying to write an SEEPROM location.
            /// </summary>
            SEEPROM_UNABLE_TO_WRITE,
            /// <summary>
            /// IOP heart beat over express card not responding. Most likely issue is the modem cpu halted from over temperature or voltage failure.
            /// </summary>
            IOP_HB_MODEM_NOT_RESPONDING,
            /// <summary>
            /// FPGA Failed to load initial image.
            /// </summary>
            MDM_FPGA_LOAD_FAILURE,
            /// <summary>
            /// FPGA Image file not properly formatted.
            /// </summary>
            MDM_FPGA_IMAGE_ERROR,
            /// <summary>
            /// Modem CPU can't complete a SPI FPGA command within 100ms
            /// </summary>
            MDM_FPGA_TIMEOUT_WARNING,
            /// <summary>
            /// Modem CPU can't complete a SPI FPGA command within 10 seconds.
            /// </summary>
            MDM_FPGA_TIMEOUT_FAILURE,
            /// <summary>
            /// FPGA reset command failed.
            /// </summary>
            MDM_FPGA_RESET_FAILURE,
            /// <summary>
            /// FPGA ram test command failed.
            /// </summary>
            MDM_FPGA_RAMTEST_FAILURE,
            /// <summary>
            /// Modem had a PPI hardware failure
            /// </summary>
            MDM_PPI_DEVICE_FAILURE,
            /// <summary>
            /// Modem chip in phase could not read temperaturesensors.
            /// </summary>
            MDM_TEMPERATURE_SENSOR_FAIL,
            /// <summary>
            /// PA Voltage in Volts is above or below limits.
            /// </summary>
            MDM_RF_VOLTAGE_FAULT,
            /// <summary>
            /// Modem TCB Calibration data missing.
            /// </summary>
            MDM_CALIBRATION_DATA_MISSING,
            /// <summary>
            /// Modem cpu halted. Requires customer action to correct; such as over temperature, voltages.
            /// </summary>
            MDM_RESET_COMPLETE_MDM_DOWN,
            /// <summary>
            /// Modem receiver self test failed
            /// </summary>
            MDM_RECEIVER_FAILED_SELFTEST,
            /// <summary>
            /// The modem did not have enough power to make an RF measurement. Can become resolved once IOP release first TX request to modem.
            /// </summary>
            MDM_POWERMEASURE_CLIPPED,
            /// <summary>
            /// Inability to set the correct power level after multiple power adjustments; This could also be related to weak hardware because of over temperature or over voltage charateristics of board.
            /// </summary>
            MDM_CLOSED_LOOP_POWER_CTL_FAIL,
            /// <summary>
            /// Regulatory Frequency Table error.
            /// </summary>
            MDM_RC_NO_AVAILABLE_FREQUENCIES,
            /// <summary>
            /// Frequency outside available choices. Choose a different frequency.
            /// </summary>
            MDM_RC_CANT_SET_FREQUENCY,
            /// <summary>
            /// An attempt to adjust C/I within CNR estimator has failed, probably caused by an exceptionally weak channel or filter.
            /// </summary>
            MDM_CNR_CLOSED_LOOP_FAILED,
            /// <summary>
            /// CCA Status set to busy
            /// </summary>
            MDM_LBT_CHANNEL_IS_OCCUPIED,
            /// <summary>
            /// Synthesizer hardware failure.
            /// </summary>
            MDM_SYNTHESIZER_LOCK_FAIL,
            /// <summary>
            /// (status any) returned to IOP when and index falls outside of the bounds of a symbol table.
            /// </summary>
            INDEX_OUT_OF_BOUNDS,
            /// <summary>
            /// Caller attempted to pass an invalid pointer into a cee function.
            /// </summary>
            NULL_POINTER,
            /// <summary>
            /// A cee method was unable to allocate memory.
            /// </summary>
            MALLOC_FAIL,
            /// <summary>
            /// Errno 22. Caller passed invalid data to the function, probably a NULL array.
            /// </summary>
            INVALID_ARGUMENT,
            /// <summary>
            /// The array passed into a sparse_array routine was NULL.
            /// </summary>
            SPARSE_ARRAY_NULL,
            /// <summary>
            /// The sparse_array routine is out of bounds.
            /// </summary>
            SPARSE_ARRAY_BOUNDS_CHECK,
            /// <summary>
            /// The user added a symbol to a symbol table and requested the wrong sized type.
            /// </summary>
            SYMBOL_TABLE_WRONG_TYPE,
            /// <summary>
            /// User added too many symbols to table.
            /// </summary>
            SYMBOL_TABLE_OVER_REGISTRATION,
            /// <summary>
            /// The user tried to set the default to an index that no variable is assigned to.
            /// </summary>
            SYMBOL_TABLE_DEFAULT_INVALID,
            /// <summary>
            /// Called a config/status function without having done a initialized.
            /// </summary>
            MODULE_NOT_INITIALIZED,
            /// <summary>
            /// hardware or kernel function failure.
            /// </summary>
            KERNEL_FN_FAILURE,
            /// <summary>
            /// Linux OS could impending CEE task crash; an emergency event to join a possible restart log file to network event reflected to user.
            /// </summary>
            OUT_OF_MEMORY,
            /// <summary>
            /// Hash table search not found.
            /// </summary>
            ITEM_NOT_FOUND,
            /// <summary>
            /// No events pending.
            /// </summary>
            IOP_TMR_NO_EVENTS_PENDING,
            /// <summary>
            /// No more available timers for use
            /// </summary>
            IOP_TMR_NO_MORE_TIMERS,
            /// <summary>
            /// Must be active to stop.
            /// </summary>
            IOP_TMR_NOT_ACTIVE,
            /// <summary>
            /// closed unopened, open uninitialized
            /// </summary>
            DEVICE_NOT_INITIALIZED,
            /// <summary>
            /// already open condition.
            /// </summary>
            DEVICE_ALREADY_OPEN,
            /// <summary>
            /// Problem with opening a device.
            /// </summary>
            DEVICE_OPEN_FAILURE,
            /// <summary>
            /// Problem with initializing a device.
            /// </summary>
            DEVICE_INIT_FAILURE,
            /// <summary>
            /// Couldnt find requested chunk of memory on the heap
            /// </summary>
            CHUNK_NOT_FOUND,
            /// <summary>
            /// Too many bytes requested for size of static pool.
            /// </summary>
            CHUNK_TOO_LARGE,
            /// <summary>
            /// Corruption in the elements comprising the chunk tracking structure
            /// </summary>
            CHUNK_INVALID,
            /// <summary>
            /// Numbytes invalid.
            /// </summary>
            SEEPROM_INVALID_SIZE,
            /// <summary>
            /// Too many tags reported for tag database.
            /// </summary>
            IOP_TAG_DB_OVERFLOW,
            /// <summary>
            /// Reader Init failed sub-system related.
            /// </summary>
            READER_INIT_FAILURE,
            /// <summary>
            /// Tried to add more configuration or event connections than supported by reader.
            /// </summary>
            NO_AVAILABLE_CONNECTIONS,
            /// <summary>
            /// Baseband tx_waveform tx_waveform_config invalid
            /// </summary>
            MDM_UNKNOWN_TX_WAVEFORM_TYPE,
            /// <summary>
            /// Baseband tx_waveform_config invalid
            /// </summary>
            MDM_UNKNOWN_TX_TEST_MODE,
            /// <summary>
            /// baseband tx_interp_rate specified is not available
            /// </summary>
            MDM_UNKNOWN_TX_INTERP_RATE,
            /// <summary>
            /// CNR struct was not initialized before request to close loop control for side rejection estimate.
            /// </summary>
            MDM_CNR_STATE_UNINITIALIZED,
            /// <summary>
            /// trying to use side rejection when TX is off is not a valid option.
            /// </summary>
            MDM_CNR_UPDATE_WITH_TXOFF,
            /// <summary>
            /// Q Cannot call load receive channel filter coefficients with a NULL pointer
            /// </summary>
            MDM_INVALID_RX_Q_CHANNEL_COEFS,
            /// <summary>
            /// The RX Comb length should be less than or equal to 16
            /// </summary>
            MDM_INVALID_RX_COMB_LENGTH,
            /// <summary>
            /// Only used when reader has no controller, and project requests hopping through adding frequencies through cee_srv_add_frequency_via_configuration_in_channel_table.
            /// </summary>
            MDM_MINIMUM_GAIN_LIMIT,
            /// <summary>
            /// Symbol table copy to SRAM is corrupt.
            /// </summary>
            MDM_CALIBRATION_DATA_CORRUPT,
            /// <summary>
            /// Something hung on the PHY side SPI buss.
            /// </summary>
            MDM_PHY_FAULT_TIMEOUT,
            /// <summary>
            /// Could not read the PPI failure history from PHY
            /// </summary>
            MDM_ADC_DEVICE_FAILURE,
            /// <summary>
            /// Users log level configuration parameter is invalid..
            /// </summary>
            SYSLOG_INVALID_LOG_LEVEL,
            /// <summary>
            /// Default error value for license system.
            /// </summary>
            LICENSE_ERROR,
            /// <summary>
            /// Default failure value for license system.
            /// </summary>
            LICENSE_FAILURE,
            /// <summary>
            /// Terminating IOP auxiliary process based on order of operation of processes.
            /// </summary>
            AUX_PROCESS_FAILURE,
            /// <summary>
            /// Unable to get a closed loop power reading on operating mode that only has blocker which is accepting a modem level control loop which actually uses the side rejection bank and CNR control loop as its estimation tool. Did not load the correct frequency offsets in uBlazed for the blocker.
            /// </summary>
            MDM_AGC_CLOSED_LOOP_FAILED,
            /// <summary>
            /// User has enabled web protocol on readers equipped with unsupported RF hardware.
            /// </summary>
            MDM_UNKNOWN_PROTOCOL,
            /// <summary>
            /// Modem failed to complete an L1 request within the normal amount of time.
            /// </summary>
            MDM_ICM_TIMEOUT,
            /// <summary>
            /// Invalid modem ICM command was requested by IOP.
            /// </summary>
            MDM_ICM_ERROR,
            /// <summary>
            /// Request completed, but FHSS/LBT parameters passed to modem may not be correct.
            /// </summary>
            MDM_SPI_NO_RESPONSE,
            /// <summary>
            /// Did not send status over event stream because of assert, syslog done anyway.
            /// </summary>
            MDM_REFLECTED_POWER,
            /// <summary>
            /// When ask_if_frequency_is_subset_of_available_frequencies.
            /// </summary>
            MDM_NO_AVAILABLE_FREQUENCIES,
            /// <summary>
            /// Request completed, but FHSS channel choosen may duplicate DRM or LBT in use regulatory is on.
            /// </summary>
            MDM_ALL_CHANNELS_BUSY,
            /// <summary>
            /// Pick a frequency that is a subset of the available frequencies to allow preferred frequencies to be set.
            /// </summary>
            MDM_PREFERRED_FREQUENCIES_NOT_APPLICABLE,
            /// <summary>
            /// Low RF power voltage event status
            /// </summary>
            MDM_LOW_VOLTAGE,
            /// <summary>
            /// Over temperature event status
            /// </summary>
            MDM_OVER_TEMP,
            /// <summary>
            /// IOP has dropped some events due to a configuration change.
            /// </summary>
            IOP_EVENTS_DROPPED,
            /// <summary>
            /// License is expiring in N days.
            /// </summary>
            LICENSE_EXPIRING,
            /// <summary>
            /// Reader license has expired.
            /// </summary>
            LICENSE_EXPIRED,
            /// <summary>
            /// License warning event.
            /// </summary>
            LICENSE_WARNING,
            /// <summary>
            /// Success
            /// </summary>
            READER_INIT_SUCCESS,
            /// <summary>
            /// If a reader resets due to error conditions, will halt the exact of the task, and set the error condition. The reset routine is called when cee_spi_leave_error_state is invoked by a take message, which is once per pass in the IOP main loop iteration.
            /// </summary>
            MDM_RESET_COMPLETE,
            /// <summary>
            /// Success
            /// </summary>
            MDM_TEMP_RESUME,
            /// <summary>
            /// Value 106, one past the last code the name table maps (1 to 105). It has no entry in
            /// _errorCodeNames, so GetErrorCode never produces it.
            /// </summary>
            INVALID
        }

        /// <summary>
        /// Represents the event types
        /// </summary>
        public enum EventTypes {
            /// <summary>
            /// Client connection id
            /// </summary>
            CONNECTION,
            /// <summary>
            /// Informational message with general information
            /// </summary>
            INFO,
            /// <summary>
            /// A configuration parameter changed
            /// </summary>
            CONFIGURATION_CHANGE,
            /// <summary>
            /// Debug tracing from IOP code
            /// </summary>
            DEBUG_TRACE_IOP,
            /// <summary>
            /// Debug tracing from modem code
            /// </summary>
            DEBUG_TRACE_MODEM,
            /// <summary>
            /// Digital inputs and outputs
            /// </summary>
            DIO_ALL,
            /// <summary>
            /// Digital input pin number 1
            /// </summary>
            DIO_IN_1,
            /// <summary>
            /// Digital input pin number 2
            /// </summary>
            DIO_IN_2,
            /// <summary>
            /// Digital input pin number 3
            /// </summary>
            DIO_IN_3,
            /// <summary>
            /// Digital input pin number 4
            /// </summary>
            DIO_IN_4,
            /// <summary>
            /// Alarm or timeout on digital input 1, named "event.dio.in.alarm.timeout.1" at index
            /// 10. All four pins share the parameter names in EventDioInAlarmTimeoutParams.
            /// </summary>
            DIO_IN_ALARM_TIMEOUT_1,
            /// <summary>
            /// Digital input 2 alarm or timeout, index 11.
            /// </summary>
            DIO_IN_ALARM_TIMEOUT_2,
            /// <summary>
            /// Digital input 3 alarm or timeout, index 12.
            /// </summary>
            DIO_IN_ALARM_TIMEOUT_3,
            /// <summary>
            /// Digital input 4 alarm or timeout, index 13.
            /// </summary>
            DIO_IN_ALARM_TIMEOUT_4,
            /// <summary>
            /// Digital output pin 1
            /// </summary>
            DIO_OUT_1,
            /// <summary>
            /// Digital output pin 2
            /// </summary>
            DIO_OUT_2,
            /// <summary>
            /// Digital output pin 3
            /// </summary>
            DIO_OUT_3,
            /// <summary>
            /// Digital output pin 4
            /// </summary>
            DIO_OUT_4,
            /// <summary>
            /// Antenna error, named "event.error.antenna" at index 18. Its parameters are in
            /// EventErrorAntennaParams, and GetErrorCode reads its text parameter.
            /// </summary>
            ERROR_ANTENNA,
            /// <summary>
            /// A communications error has occurred. Examples of communications include errors sending &amp;quot;TX&amp;quot; events, detecting missing heartbeats, and errors receiving inventory responses from tags.
            /// </summary>
            ERROR_COMMUNICATION,
            /// <summary>
            /// Configuration errors include incorrect command/configuration combinations, and improper / corrupted configuration settings.
            /// </summary>
            ERROR_CONFIGURATION,
            /// <summary>
            /// Faulty environmental conditions in the product in use.
            /// </summary>
            ERROR_ENVIRONMENTAL,
            /// <summary>
            /// File handling error
            /// </summary>
            ERROR_FILE_HANDLING,
            /// <summary>
            /// hardware failure
            /// </summary>
            ERROR_HW,
            /// <summary>
            /// Radio error
            /// </summary>
            ERROR_RADIO,
            /// <summary>
            /// Software error
            /// </summary>
            ERROR_SW,
            /// <summary>
            /// Named "event.status.antenna_state_change" at index 26; parameters in
            /// EventStatusAntennaStateChangeParams.
            /// </summary>
            STATUS_ANTENNA_STATE_CHANGE,
            /// <summary>
            /// Named "event.status.antenna_transition" at index 27; parameters in
            /// EventStatusAntennaTransitionParams.
            /// </summary>
            STATUS_ANTENNA_TRANSITION,
            /// <summary>
            /// Named "event.status.channel_power_report" at index 28; parameters in
            /// EventStatusChannelPowerReportParams.
            /// </summary>
            STATUS_CHANNEL_POWER_REPORT,
            /// <summary>
            /// Named "event.status.channel_state" at index 29; parameters in
            /// EventStatusChannelStateParams.
            /// </summary>
            STATUS_CHANNEL_STATE,
            /// <summary>
            /// Named "event.status.channel_transition" at index 30; parameters in
            /// EventStatusChannelTransitionParams.
            /// </summary>
            STATUS_CHANNEL_TRANSITION,
            /// <summary>
            /// Named "event.status.inventory_end" at index 31; parameters in
            /// EventStatusInventoryEndParams.
            /// </summary>
            STATUS_INVENTORY_END,
            /// <summary>
            /// Named "event.status.inventory_rounds_complete" at index 32. No parameter class lists
            /// names for it.
            /// </summary>
            STATUS_INVENTORY_ROUNDS_COMPLETE,
            /// <summary>
            /// Named "event.status.inventory_start" at index 33; parameters in
            /// EventStatusInventoryStartParams.
            /// </summary>
            STATUS_INVENTORY_START,
            /// <summary>
            /// modem halted due to voltage or temperature conditions
            /// </summary>
            STATUS_MODEM_HALTED,
            /// <summary>
            /// Modem ready
            /// </summary>
            STATUS_MODEM_READY,
            /// <summary>
            /// Named "event.status.tag_collision" at index 36; parameters in
            /// EventStatusTagCollisionParams.
            /// </summary>
            STATUS_TAG_COLLISION,
            /// <summary>
            /// Named "event.status.tag_loss_of_signal" at index 37; parameters in
            /// EventStatusTagLossOfSignalParams.
            /// </summary>
            STATUS_TAG_LOSS_OF_SIGNAL,
            /// <summary>
            /// Named "event.status.tag_no_epc" at index 38; parameters in
            /// EventStatusTagNoEpcParams.
            /// </summary>
            STATUS_TAG_NO_EPC,
            /// <summary>
            /// The tag read bad cyclical redundancy check
            /// </summary>
            STATUS_TAG_READ_BAD_CRC,
            /// <summary>
            /// transmitter active
            /// </summary>
            STATUS_TX_ACTIVE,
            /// <summary>
            /// User configurable persistence out alarm
            /// </summary>
            TAG_ALARM,
            /// <summary>
            /// Tag arrive event
            /// </summary>
            TAG_ARRIVE,
            /// <summary>
            /// Tag depart event
            /// </summary>
            TAG_DEPART,
            /// <summary>
            /// Named "event.tag.raw" at index 44; parameters in EventTagRawParams.
            /// </summary>
            TAG_RAW,
            /// <summary>
            /// Tag event data
            /// </summary>
            TAG_REPORT,
            /// <summary>
            /// Named "event.tag.scan_tags_complete" at index 46. No parameter class lists names for
            /// it.
            /// </summary>
            TAG_SCAN_TAGS_COMPLETE,
            /// <summary>
            /// Antenna warning
            /// </summary>
            WARNING_ANTENNA,
            /// <summary>
            /// Hardware warning
            /// </summary>
            WARNING_HW,
            /// <summary>
            /// Network warning
            /// </summary>
            WARNING_NETWORK,
            /// <summary>
            /// Radio warning
            /// </summary>
            WARNING_RADIO,
            /// <summary>
            /// Debug reports Layer one statistics for Tag data. Phase and (spur) snr present.
            /// </summary>
            TAG_L1_STATS,
            /// <summary>
            /// License warning
            /// </summary>
            WARNING_LICENSE,
            /// <summary>
            /// Tag antenna cross event
            /// </summary>
            TAG_ANTENNA_CROSS,
            /// <summary>
            /// Tag portal cross event
            /// </summary>
            TAG_PORTAL_CROSS,
            // Invalid event type (internal only)
            INVALID,
        };
        #endregion
    }
}
