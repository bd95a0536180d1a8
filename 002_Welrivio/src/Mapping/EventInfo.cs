/*
 * Parses event lines of the form "dotted.event.name key=value, key=value" into an event type, an
 * underscored copy of the name and a key/value collection, and maps types and error text back to
 * names and codes. Assigning Data drives all parsing. Data looks up the first token in the private
 * event-name table, whose index equals the EventTypes value, then clears and refills Parameters.
 * Name, Type, Parameters and IsParameters therefore reflect only the most recent assignment.
 * GetErrorCode matches the "text" parameter against the error-name table, adding one to the index
 * because code 0 means no error. The nested Params classes hold the key strings to pass to
 * GetParameter or the Parameters indexer.
 */
using System.Collections.Specialized;

namespace Welrivio.Mapping
{
    #region EventInfo
    /// <summary>
    /// Holds one parsed event and can be reused: each Data assignment overwrites Name and Type and
    /// clears the parameters before filling them again, while IPAddress is left as it was. The two
    /// static name tables are read by every instance and by GetEventName, and no code here writes
    /// to them after initialisation.
    /// </summary>
    public class EventInfo
    {
        #region Constants
        //Enum Error Codes
        public enum ErrorCodes
        {
            /// <summary>
            /// GetErrorCode returns this when the "text" parameter is missing or empty, or matches
            /// no entry of the error-name table; this value has no name of its own in that table.
            /// </summary>
            NO_ERROR_CODE = 0,
            /// <summary>
            /// First real code. It pairs with index 0 of the error-name table, so every code below
            /// equals its table index plus one, and the table order must follow this enum exactly.
            /// </summary>
            MDM_ANTENNA_FAILURE = 1,
            MDM_RC_NO_ANTENNA = 2,
            IOP_SOCKET_CREATE_FAILURE = 3,
            IOP_IPRC_TIMEOUT = 4,
            IOP_IPRC_CRC_ERROR = 5,
            IOP_IPRC_TRY_AGAIN = 6,
            IOP_CONMGR_INVALID_CMDRESP_FD = 7,
            IOP_CONMGR_INVALID_EVENT_FD = 8,
            IOP_EVENT_INVALID_FORMAT = 9,
            IOP_SPI_NO_ANSWER = 10,
            IOP_SPI_BAD_VERIFY = 11,
            MDM_L1_TX_PACKET_TIMEOUT = 12,
            MDM_IPRC_CRC_ERROR = 13,
            MDM_IPRC_TRY_AGAIN = 14,
            MDM_IPRC_OVERFLOW = 15,
            SYMBOL_TABLE_FAILED_TO_SAVE = 16,
            SYMBOL_TABLE_FAILED_TO_RESTORE = 17,
            MDM_LOW_VOLTAGE_FAULT = 18,
            MDM_OVERTEMP_FAULT = 19,
            IOP_SPI_BAD_FILE = 20,
            IOP_SPI_INVALID_FILE_FORMAT = 21,
            IOP_FILE_TRANSFER_ERROR = 22,
            IOP_CONFIG_FILE_LOAD_ERROR = 23,
            IOP_CONFIG_FILE_CORRUPT = 24,
            SEEPROM_UNABLE_TO_WRITE = 25,
            IOP_HB_MODEM_NOT_RESPONDING = 26,
            MDM_FPGA_LOAD_FAILURE = 27,
            MDM_FPGA_IMAGE_ERROR = 28,
            MDM_FPGA_TIMEOUT_WARNING = 29,
            MDM_FPGA_TIMEOUT_FAILURE = 30,
            MDM_FPGA_RESET_FAILURE = 31,
            MDM_FPGA_RAMTEST_FAILURE = 32,
            MDM_PPI_DEVICE_FAILURE = 33,
            MDM_TEMPERATURE_SENSOR_FAIL = 34,
            MDM_RF_VOLTAGE_FAULT = 35,
            MDM_CALIBRATION_DATA_MISSING = 36,
            MDM_RESET_COMPLETE_MDM_DOWN = 37,
            MDM_RECEIVER_FAILED_SELFTEST = 38,
            MDM_POWERMEASURE_CLIPPED = 39,
            MDM_CLOSED_LOOP_POWER_CTL_FAIL = 40,
            MDM_RC_NO_AVAILABLE_FREQUENCIES = 41,
            MDM_RC_CANT_SET_FREQUENCY = 42,
            MDM_CNR_CLOSED_LOOP_FAILED = 43,
            MDM_LBT_CHANNEL_IS_OCCUPIED = 44,
            MDM_SYNTHESIZER_LOCK_FAIL = 45,
            INDEX_OUT_OF_BOUNDS = 46,
            NULL_POINTER = 47,
            MALLOC_FAIL = 48,
            INVALID_ARGUMENT = 49,
            SPARSE_ARRAY_NULL = 50,
            SPARSE_ARRAY_BOUNDS_CHECK = 51,
            SYMBOL_TABLE_WRONG_TYPE = 52,
            SYMBOL_TABLE_OVER_REGISTRATION = 53,
            SYMBOL_TABLE_DEFAULT_INVALID = 54,
            MODULE_NOT_INITIALIZED = 55,
            KERNEL_FN_FAILURE = 56,
            OUT_OF_MEMORY = 57,
            ITEM_NOT_FOUND = 58,
            IOP_TMR_NO_EVENTS_PENDING = 59,
            IOP_TMR_NO_MORE_TIMERS = 60,
            IOP_TMR_NOT_ACTIVE = 61,
            DEVICE_NOT_INITIALIZED = 62,
            DEVICE_ALREADY_OPEN = 63,
            DEVICE_OPEN_FAILURE = 64,
            DEVICE_INIT_FAILURE = 65,
            CHUNK_NOT_FOUND = 66,
            CHUNK_TOO_LARGE = 67,
            CHUNK_INVALID = 68,
            SEEPROM_INVALID_SIZE = 69,
            IOP_TAG_DB_OVERFLOW = 70,
            READER_INIT_FAILURE = 71,
            NO_AVAILABLE_CONNECTIONS = 72,
            MDM_UNKNOWN_TX_WAVEFORM_TYPE = 73,
            MDM_UNKNOWN_TX_TEST_MODE = 74,
            MDM_UNKNOWN_TX_INTERP_RATE = 75,
            MDM_CNR_STATE_UNINITIALIZED = 76,
            MDM_CNR_UPDATE_WITH_TXOFF = 77,
            MDM_INVALID_RX_Q_CHANNEL_COEFS = 78,
            MDM_INVALID_RX_COMB_LENGTH = 79,
            MDM_MINIMUM_GAIN_LIMIT = 80,
            MDM_CALIBRATION_DATA_CORRUPT = 81,
            MDM_PHY_FAULT_TIMEOUT = 82,
            MDM_ADC_DEVICE_FAILURE = 83,
            SYSLOG_INVALID_LOG_LEVEL = 84,
            LICENSE_ERROR = 85,
            LICENSE_FAILURE = 86,
            AUX_PROCESS_FAILURE = 87,
            MDM_AGC_CLOSED_LOOP_FAILED = 88,
            MDM_UNKNOWN_PROTOCOL = 89,
            MDM_ICM_TIMEOUT = 90,
            MDM_ICM_ERROR = 91,
            MDM_SPI_NO_RESPONSE = 92,
            MDM_REFLECTED_POWER = 93,
            MDM_NO_AVAILABLE_FREQUENCIES = 94,
            MDM_ALL_CHANNELS_BUSY = 95,
            MDM_PREFERRED_FREQUENCIES_NOT_APPLICABLE = 96,
            MDM_LOW_VOLTAGE = 97,
            MDM_OVER_TEMP = 98,
            IOP_EVENTS_DROPPED = 99,
            LICENSE_EXPIRING = 100,
            LICENSE_EXPIRED = 101,
            LICENSE_WARNING = 102,
            READER_INIT_SUCCESS = 103,
            MDM_RESET_COMPLETE = 104,
            MDM_TEMP_RESUME = 105,
            /// <summary>
            /// The error-name table has 105 entries, so GetErrorCode can return at most 105
            /// (MDM_TEMP_RESUME) and never this value.
            /// </summary>
            INVALID = 106,
        }

        //Event Types Enum
        public enum EventTypes
        {
            /// <summary>
            /// Each value equals the index of its name in the event-name table: Data turns a
            /// matched index i into (EventTypes)i, and GetEventName indexes the table by the value.
            /// A new member needs its name at the same position in that table.
            /// </summary>
            CONNECTION = 0,
            INFO = 1,
            CONFIGURATION_CHANGE = 2,
            DEBUG_TRACE_IOP = 3,
            DEBUG_TRACE_MODEM = 4,
            DIO_ALL = 5,
            /// <summary>
            /// DIO_IN_1 to DIO_IN_4 differ only in type; the input number comes from the event name
            /// and not from a parameter, so all four share EventDioInParams.
            /// </summary>
            DIO_IN_1 = 6,
            DIO_IN_2 = 7,
            DIO_IN_3 = 8,
            DIO_IN_4 = 9,
            DIO_IN_ALARM_TIMEOUT_1 = 10,
            DIO_IN_ALARM_TIMEOUT_2 = 11,
            DIO_IN_ALARM_TIMEOUT_3 = 12,
            DIO_IN_ALARM_TIMEOUT_4 = 13,
            DIO_OUT_1 = 14,
            DIO_OUT_2 = 15,
            DIO_OUT_3 = 16,
            DIO_OUT_4 = 17,
            /// <summary>
            /// The eight ERROR_* types, 18 to 25, have Params classes that carry an "action" key
            /// beside id, time and text.
            /// </summary>
            ERROR_ANTENNA = 18,
            ERROR_COMMUNICATION = 19,
            ERROR_CONFIGURATION = 20,
            ERROR_ENVIRONMENTAL = 21,
            ERROR_FILE_HANDLING = 22,
            ERROR_HW = 23,
            ERROR_RADIO = 24,
            ERROR_SW = 25,
            STATUS_ANTENNA_STATE_CHANGE = 26,
            STATUS_ANTENNA_TRANSITION = 27,
            STATUS_CHANNEL_POWER_REPORT = 28,
            STATUS_CHANNEL_STATE = 29,
            STATUS_CHANNEL_TRANSITION = 30,
            STATUS_INVENTORY_END = 31,
            STATUS_INVENTORY_ROUNDS_COMPLETE = 32,
            STATUS_INVENTORY_START = 33,
            STATUS_MODEM_HALTED = 34,
            STATUS_MODEM_READY = 35,
            STATUS_TAG_COLLISION = 36,
            STATUS_TAG_LOSS_OF_SIGNAL = 37,
            STATUS_TAG_NO_EPC = 38,
            STATUS_TAG_READ_BAD_CRC = 39,
            STATUS_TX_ACTIVE = 40,
            TAG_ALARM = 41,
            TAG_ARRIVE = 42,
            TAG_DEPART = 43,
            TAG_RAW = 44,
            TAG_REPORT = 45,
            TAG_SCAN_TAGS_COMPLETE = 46,
            WARNING_ANTENNA = 47,
            WARNING_HW = 48,
            WARNING_NETWORK = 49,
            WARNING_RADIO = 50,
            TAG_L1_STATS = 51,
            WARNING_LICENSE = 52,
            TAG_ANTENNA_CROSS = 53,
            TAG_PORTAL_CROSS = 54,
            /// <summary>
            /// Last named type, matching the final entry at index 55 of the event-name table.
            /// </summary>
            STATUS_TX_LIMIT_EXCEEDED = 55,
            /// <summary>
            /// Sentinel one past the last named type: Data assigns it when the first token matches
            /// no name, and GetEventName rejects it and every larger value.
            /// </summary>
            INVALID = 56,
        }

        //Event Types Names
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static string[] _eventTypesNames =
        {
        "event.connection", "event.info", "event.configuration.change", "event.debug.trace.iop",
        "event.debug.trace.modem", "event.dio.all", "event.dio.in.1", "event.dio.in.2",
        "event.dio.in.3", "event.dio.in.4", "event.dio.in.alarm.timeout.1", "event.dio.in.alarm.timeout.2",
        "event.dio.in.alarm.timeout.3", "event.dio.in.alarm.timeout.4", "event.dio.out.1", "event.dio.out.2",
        "event.dio.out.3", "event.dio.out.4", "event.error.antenna", "event.error.communication",
        "event.error.configuration", "event.error.environmental", "event.error.file_handling", "event.error.hw",
        "event.error.radio", "event.error.sw", "event.status.antenna_state_change", "event.status.antenna_transition",
        "event.status.channel_power_report", "event.status.channel_state", "event.status.channel_transition",
        "event.status.inventory_end", "event.status.inventory_rounds_complete", "event.status.inventory_start",
        "event.status.modem_halted", "event.status.modem_ready", "event.status.tag_collision",
        "event.status.tag_loss_of_signal", "event.status.tag_no_epc", "event.status.tag_read_bad_crc",
        "event.status.tx_active", "event.tag.alarm", "event.tag.arrive", "event.tag.depart", "event.tag.raw",
        "event.tag.report", "event.tag.scan_tags_complete", "event.warning.antenna", "event.warning.hw",
        "event.warning.network", "event.warning.radio", "event.tag.l1_stats", "event.warning.license",
        "event.tag.antenna_cross", "event.tag.portal_cross", "event.status.tx_limit_exceeded"
        };

        //Error Code Names (0 is NO_ERROR_CODE, 1 is first error)
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static string[] _errorCodeNames =
        {
        "mdm_antenna_failure", "mdm_rc_no_antenna", "iop_socket_create_failure", "iop_iprc_timeout",
        "iop_iprc_crc_error", "iop_iprc_try_again", "iop_conmgr_invalid_cmdresp_fd", "iop_conmgr_invalid_event_fd",
        "iop_event_invalid_format", "iop_spi_no_answer", "iop_spi_bad_verify", "mdm_l1_tx_packet_timeout",
        "mdm_iprc_crc_error", "mdm_iprc_try_again", "mdm_iprc_overflow", "symbol_table_failed_to_save",
        "symbol_table_failed_to_restore", "mdm_low_voltage_fault", "mdm_overtemp_fault", "iop_spi_bad_file",
        "iop_spi_invalid_file_format", "iop_file_transfer_error", "iop_config_file_load_error",
        "iop_config_file_corrupt", "seeprom_unable_to_write", "iop_hb_modem_not_responding", "mdm_fpga_load_failure",
        "mdm_fpga_image_error", "mdm_fpga_timeout_warning", "mdm_fpga_timeout_failure", "mdm_fpga_reset_failure",
        "mdm_fpga_ramtest_failure", "mdm_ppi_device_failure", "mdm_temperature_sensor_fail", "mdm_rf_voltage_fault",
        "mdm_calibration_data_missing", "mdm_reset_complete_mdm_down", "mdm_receiver_failed_selftest",
        "mdm_powermeasure_clipped", "mdm_closed_loop_power_ctl_fail", "mdm_rc_no_available_frequencies",
        "mdm_rc_cant_set_frequency", "mdm_cnr_closed_loop_failed", "mdm_lbt_channel_is_occupied",
        "mdm_synthesizer_lock_fail", "index_out_of_bounds", "null_pointer", "malloc_fail", "invalid_argument",
        "sparse_array_null", "sparse_array_bounds_check", "symbol_table_wrong_type", "symbol_table_over_registration",
        "symbol_table_default_invalid", "module_not_initialized", "kernel_fn_failure", "out_of_memory",
        "item_not_found", "iop_tmr_no_events_pending", "iop_tmr_no_more_timers", "iop_tmr_not_active",
        "device_not_initialized", "device_already_open", "device_open_failure", "device_init_failure",
        "chunk_not_found", "chunk_too_large", "chunk_invalid", "seeprom_invalid_size", "iop_tag_db_overflow",
        "reader_init_failure", "no_available_connections", "mdm_unknown_tx_waveform_type", "mdm_unknown_tx_test_mode",
        "mdm_unknown_tx_interp_rate", "mdm_cnr_state_uninitialized", "mdm_cnr_update_with_txoff",
        "mdm_invalid_rx_q_channel_coefs", "mdm_invalid_rx_comb_length", "mdm_minimum_gain_limit",
        "mdm_calibration_data_corrupt", "mdm_phy_fault_timeout", "mdm_adc_device_failure", "syslog_invalid_log_level",
        "license_error", "license_failure", "aux_process_failure", "mdm_agc_closed_loop_failed",
        "mdm_unknown_protocol", "mdm_icm_timeout", "mdm_icm_error", "mdm_spi_no_response", "mdm_reflected_power",
        "mdm_no_available_frequencies", "mdm_all_channels_busy", "mdm_preferred_frequencies_not_applicable",
        "mdm_low_voltage", "mdm_over_temp", "iop_events_dropped", "license_expiring", "license_expired",
        "license_warning", "reader_init_success", "mdm_reset_complete", "mdm_temp_resume"
        };
        #endregion

        #region EventParams
        //******************************* PARAMS CLASSES *********************************

        //PARAMS: event.connection
        public static class EventConnectionParams
        {
            /// <summary>
            /// Each string here and in the classes below is the exact key Data stores that
            /// parameter under, and therefore the key to pass to GetParameter. The fields are
            /// static and assignable, so changing one changes the key for every caller that reads
            /// it.
            /// </summary>
            public static string Id = "id";
        }

        //PARAMS: event.info
        public static class EventInfoParams
        {
            public static string Id = "id";
            public static string Time = "time";
            /// <summary>
            /// GetErrorCode reads this key for every event, whatever its Type; the error and
            /// warning classes below use the same "text" key, so their error names are found the
            /// same way.
            /// </summary>
            public static string Text = "text";
        }

        //PARAMS: event.configuration.change
        public static class EventConfigurationChangeParams
        {
            public static string Name = "name";
            /// <summary>
            /// Both keys are written without an underscore, unlike most keys below;
            /// NameValueCollection compares keys case-insensitively by default, so "NewValue" in a
            /// line would also be found.
            /// </summary>
            public static string Newvalue = "newvalue";
            public static string Oldvalue = "oldvalue";
        }

        //PARAMS: event.debug.trace.iop
        public static class EventDebugTraceIopParams
        {
            public static string File = "file";
            public static string Line = "line";
            public static string Time = "time";
            public static string Data = "data";
        }

        //PARAMS: event.debug.trace.modem
        public static class EventDebugTraceModemParams
        {
            public static string File = "file";
            public static string Line = "line";
            public static string ModemMs = "modem_ms";
            public static string Data = "data";
        }

        //PARAMS: event.dio.all
        public static class EventDioAllParams
        {
            /// <summary>
            /// Both values arrive as plain text after the "=", with any surrounding quotes removed;
            /// no numeric conversion takes place in this file.
            /// </summary>
            public static string In = "in";
            public static string Out = "out";
        }

        //PARAMS: event.dio.in.N
        public static class EventDioInParams
        {
            /// <summary>
            /// Serves all four input events. The obsolete per-input classes below carry the same
            /// "value" key, so a lookup through either returns the same entry.
            /// </summary>
            public static string Value = "value";
        }

        //PARAMS: event.dio.in.1
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioInParams Class instead.")]
        public static class EventDioIn1Params
        {
            public static string Value = "value";
        }

        //PARAMS: event.dio.in.2
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioInParams Class instead.")]
        public static class EventDioIn2Params
        {
            public static string Value = "value";
        }

        //PARAMS: event.dio.in.3
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioInParams Class instead.")]
        public static class EventDioIn3Params
        {
            public static string Value = "value";
        }

        //PARAMS: event.dio.in.4
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioInParams Class instead.")]
        public static class EventDioIn4Params
        {
            public static string Value = "value";
        }

        //PARAMS: event.dio.in.alarm.timeout.N
        public static class EventDioInAlarmTimeoutParams
        {
            /// <summary>
            /// The underscore in "logic_level" is part of the key, so a line that spells it
            /// "logic.level" or "logiclevel" stores a different key that this field will not find.
            /// </summary>
            public static string Value = "value";
            public static string LogicLevel = "logic_level";
            public static string Timeout = "timeout";
        }

        //PARAMS: event.dio.in.alarm.timeout.1
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioInAlarmTimeoutParams Class instead.")]
        public static class EventDioInAlarmTimeout1Params
        {
            public static string Value = "value";
            public static string LogicLevel = "logic_level";
            public static string Timeout = "timeout";
        }

        //PARAMS: event.dio.in.alarm.timeout.2
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioInAlarmTimeoutParams Class instead.")]
        public static class EventDioInAlarmTimeout2Params
        {
            public static string Value = "value";
            public static string LogicLevel = "logic_level";
            public static string Timeout = "timeout";
        }

        //PARAMS: event.dio.in.alarm.timeout.3
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioInAlarmTimeoutParams Class instead.")]
        public static class EventDioInAlarmTimeout3Params
        {
            public static string Value = "value";
            public static string LogicLevel = "logic_level";
            public static string Timeout = "timeout";
        }

        //PARAMS: event.dio.in.alarm.timeout.4
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioInAlarmTimeoutParams Class instead.")]
        public static class EventDioInAlarmTimeout4Params
        {
            public static string Value = "value";
            public static string LogicLevel = "logic_level";
            public static string Timeout = "timeout";
        }

        //PARAMS: event.dio.out.N
        public static class EventDioOutParams
        {
            /// <summary>
            /// Covers all four output events; which output fired is known only from Type, because
            /// each output event carries just the "value" key.
            /// </summary>
            public static string Value = "value";
        }

        //PARAMS: event.dio.out.1
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioOutParams Class instead.")]
        public static class EventDioOut1Params
        {
            public static string Value = "value";
        }

        //PARAMS: event.dio.out.2
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioOutParams Class instead.")]
        public static class EventDioOut2Params
        {
            public static string Value = "value";
        }

        //PARAMS: event.dio.out.3
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioOutParams Class instead.")]
        public static class EventDioOut3Params
        {
            public static string Value = "value";
        }

        //PARAMS: event.dio.out.4
        [System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.EventInfo.EventDioOutParams Class instead.")]
        public static class EventDioOut4Params
        {
            public static string Value = "value";
        }

        //PARAMS: event.error.antenna
        public static class EventErrorAntennaParams
        {
            /// <summary>
            /// Unlike the info and warning classes, every error class adds "action"; the four keys
            /// are the same across all eight error classes.
            /// </summary>
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
            public static string Action = "action";
        }

        //PARAMS: event.error.communication
        public static class EventErrorCommunicationParams
        {
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
            public static string Action = "action";
        }

        //PARAMS: event.error.configuration
        public static class EventErrorConfigurationParams
        {
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
            public static string Action = "action";
        }

        //PARAMS: event.error.environmental
        public static class EventErrorEnvironmentalParams
        {
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
            public static string Action = "action";
        }

        //PARAMS: event.error.file_handling
        public static class EventErrorFileHandlingParams
        {
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
            public static string Action = "action";
        }

        //PARAMS: event.error.hw
        public static class EventErrorHwParams
        {
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
            public static string Action = "action";
        }

        //PARAMS: event.error.radio
        public static class EventErrorRadioParams
        {
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
            public static string Action = "action";
        }

        //PARAMS: event.error.sw
        public static class EventErrorSwParams
        {
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
            public static string Action = "action";
        }

        //PARAMS: event.status.antenna_state_change
        public static class EventStatusAntennaStateChangeParams
        {
            /// <summary>
            /// Holds three keys for one event; they are looked up independently, so any of them can
            /// be absent and GetParameter then returns null for it.
            /// </summary>
            public static string Antenna = "antenna";
            public static string PreviousState = "previous_state";
            public static string CurrentState = "current_state";
        }

        //PARAMS: event.status.antenna_transition
        public static class EventStatusAntennaTransitionParams
        {
            public static string PrevAntenna = "prev_antenna";
            public static string NewAntenna = "new_antenna";
            public static string Time = "time";
        }

        //PARAMS: event.status.channel_power_report
        public static class EventStatusChannelPowerReportParams
        {
            public static string Frequency = "frequency";
            public static string Power = "power";
            public static string Time = "time";
        }

        //PARAMS: event.status.channel_state
        public static class EventStatusChannelStateParams
        {
            public static string NewFrequency = "new_frequency";
            /// <summary>
            /// Two of the four keys, new_frequency and old_state, resemble keys in the transition
            /// classes but are distinct strings: "new_state" and "old_state" exist only here.
            /// </summary>
            public static string OldState = "old_state";
            public static string NewState = "new_state";
            public static string T = "t";
        }

        //PARAMS: event.status.channel_transition
        public static class EventStatusChannelTransitionParams
        {
            public static string PrevFrequency = "prev_frequency";
            public static string NewFrequency = "new_frequency";
            public static string Time = "time";
        }

        //PARAMS: event.status.inventory_end
        public static class EventStatusInventoryEndParams
        {
            /// <summary>
            /// Each key is separate; a line carrying only tag_type still parses, and the two slot
            /// keys then read as null.
            /// </summary>
            public static string TagType = "tag_type";
            public static string TotalSlots = "total_slots";
            public static string EmptySlots = "empty_slots";
        }

        //Params: event.status.inventory_start
        public static class EventStatusInventoryStartParams
        {
            /// <summary>
            /// Inventory start and tag collision both carry only "tag_type", so one lookup string
            /// serves either event.
            /// </summary>
            public static string TagType = "tag_type";
        }

        //PARAMS: event.status.tag_collision
        public static class EventStatusTagCollisionParams
        {
            public static string TagType = "tag_type";
        }

        //PARAMS: event.status.tag_loss_of_signal
        public static class EventStatusTagLossOfSignalParams
        {
            /// <summary>
            /// Same ten keys as EventStatusTagNoEpcParams; the bad-CRC class below adds "phase" as
            /// an eleventh.
            /// </summary>
            public static string RawData = "raw_data";
            public static string Type = "type";
            public static string Antenna = "antenna";
            public static string EndingClockOffset = "ending_clock_offset";
            public static string Frequency = "frequency";
            public static string InitialClockOffset = "initial_clock_offset";
            public static string Rssi = "rssi";
            public static string DemodResult = "demod_result";
            public static string TxPower = "tx_power";
            public static string QualityMetric = "quality_metric";
        }

        //Params: event.status.tag_no_epc
        public static class EventStatusTagNoEpcParams
        {
            public static string RawData = "raw_data";
            public static string Type = "type";
            public static string Antenna = "antenna";
            public static string EndingClockOffset = "ending_clock_offset";
            public static string Frequency = "frequency";
            public static string InitialClockOffset = "initial_clock_offset";
            public static string Rssi = "rssi";
            public static string DemodResult = "demod_result";
            public static string TxPower = "tx_power";
            public static string QualityMetric = "quality_metric";
        }

        //PARAMS: event.status.tag_read_bad_crc
        public static class EventStatusTagReadBadCrcParams
        {
            public static string RawData = "raw_data";
            public static string Type = "type";
            public static string Antenna = "antenna";
            public static string EndingClockOffset = "ending_clock_offset";
            public static string Frequency = "frequency";
            /// <summary>
            /// Only this one of the three tag-status classes carries "phase".
            /// </summary>
            public static string Phase = "phase";
            public static string InitialClockOffset = "initial_clock_offset";
            public static string Rssi = "rssi";
            public static string DemodResult = "demod_result";
            public static string TxPower = "tx_power";
            public static string QualityMetric = "quality_metric";
        }

        //PARAMS: event.status.tx_active
        public static class EventStatusTxActiveParams
        {
            /// <summary>
            /// The value is stored as text, for example "1" or "true" as sent; no conversion to
            /// bool happens here.
            /// </summary>
            public static string Active = "active";
        }

        //PARAMS: event.tag.alarm
        public static class EventTagAlarmParams
        {
            /// <summary>
            /// Here Time maps to "time", while the cross, arrive and depart classes map their Time
            /// fields to "first" or "last".
            /// </summary>
            public static string TagId = "tag_id";
            public static string Type = "type";
            public static string Time = "time";
            public static string Antenna = "antenna";
        }

        //PARAMS: event.tag.antenna_cross
        public static class EventTagAntennaCrossParams
        {
            public static string TagId = "tag_id";
            public static string Tid = "tid";
            public static string Type = "type";
            /// <summary>
            /// The field is named Time but the key is "first", so a lookup for "time" on this event
            /// finds nothing.
            /// </summary>
            public static string Time = "first";
            public static string Antenna = "antenna";
            public static string Rssi = "rssi";
            public static string Frequency = "frequency";
        }

        //PARAMS: event.tag.arrive
        public static class EventTagArriveParams
        {
            /// <summary>
            /// A tag arrive line can carry up to thirteen keys; any that are missing read as null
            /// and do not stop the others from being stored.
            /// </summary>
            public static string AuditRecord = "audit_record";
            public static string TagId = "tag_id";
            public static string Tid = "tid";
            public static string UserData = "user_data";
            public static string UserDataOffset = "user_data_offset";
            public static string Type = "type";
            /// <summary>
            /// Key is "first", not "time", as in the two cross classes.
            /// </summary>
            public static string Time = "first";
            public static string Antenna = "antenna";
            public static string Rssi = "rssi";
            /// <summary>
            /// Key is "freq" here, while the antenna and portal cross classes use "frequency" for
            /// the same field name.
            /// </summary>
            public static string Frequency = "freq";
            public static string TidAuthentic = "tid_authentic";
            public static string PwAuthentic = "pw_authentic";
            public static string PacketCounter = "packet_counter";
        }

        //PARAMS: event.tag.depart
        public static class EventTagDepartParams
        {
            public static string AuditRecord = "audit_record";
            public static string TagId = "tag_id";
            public static string Type = "type";
            public static string Antenna = "antenna";
            public static string Tid = "tid";
            public static string UserData = "user_data";
            public static string UserDataOffset = "user_data_offset";
            /// <summary>
            /// The depart Time field reads the "last" key, so arrive and depart events need
            /// different keys to fetch their timestamps.
            /// </summary>
            public static string Time = "last";
            public static string Repeat = "repeat";
            public static string PacketCounter = "packet_counter";
        }

        //PARAMS: event.tag.l1_stats
        public static class EventTagL1StatsParams
        {
            public static string TagId = "tag_id";
            /// <summary>
            /// Values are kept as text, so phase and snr must be parsed by the caller if needed as
            /// numbers.
            /// </summary>
            public static string Phase = "phase";
            public static string Snr = "snr";
        }

        //PARAMS: event.tag.portal_cross
        public static class EventTagPortalCrossParams
        {
            public static string TagId = "tag_id";
            public static string Tid = "tid";
            public static string Type = "type";
            public static string Time = "first";
            public static string Antenna = "antenna";
            public static string Rssi = "rssi";
            public static string Frequency = "frequency";
        }

        //PARAMS: event.tag.raw
        public static class EventTagRawParams
        {
            /// <summary>
            /// Differs from the status tag classes by having no "tx_power" key.
            /// </summary>
            public static string RawData = "raw_data";
            public static string Type = "type";
            public static string Antenna = "antenna";
            public static string EndingClockOffset = "ending_clock_offset";
            public static string Frequency = "frequency";
            public static string InitialClockOffset = "initial_clock_offset";
            public static string Rssi = "rssi";
            public static string QualityMetric = "quality_metric";
            public static string DemodResult = "demod_result";
        }

        //PARAMS: event.tag.report
        public static class EventTagReportParams
        {
            public static string TagId = "tag_id";
            public static string Tid = "tid";
            public static string UserData = "user_data";
            public static string Type = "type";
            public static string Time = "time";
            public static string Antenna = "antenna";
            /// <summary>
            /// Field and key are both "freq" here, unlike the "frequency" key in the raw and status
            /// classes.
            /// </summary>
            public static string Freq = "freq";
            public static string Rssi = "rssi";
            public static string TxPower = "tx_power";
            /// <summary>
            /// Key is "init_clock_offset", while the raw and status tag classes use
            /// "initial_clock_offset" for the same meaning.
            /// </summary>
            public static string InitClockOffset = "init_clock_offset";
            public static string EndingClockOffset = "ending_clock_offset";
            public static string QualityMetric = "quality_metric";
            public static string UserDataOffset = "user_data_offset";
        }

        //PARAMS: event.warning.antenna
        public static class EventWarningAntennaParams
        {
            /// <summary>
            /// Warning classes carry id, time and text but no "action" key; their "text" is what
            /// GetErrorCode inspects.
            /// </summary>
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
        }

        //PARAMS: event.warning.hw
        public static class EventWarningHwParams
        {
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
        }

        //PARAMS: event.warning.license
        public static class EventWarningLicenseParams
        {
            /// <summary>
            /// Same keys as the other warning classes, so one helper reading id, time and text
            /// serves every warning type.
            /// </summary>
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
        }

        //PARAMS: event.warning.network
        public static class EventWarningNetworkParams
        {
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
        }

        //PARAMS: event.warning.radio
        public static class EventWarningRadioParams
        {
            public static string Id = "id";
            public static string Time = "time";
            public static string Text = "text";
        }
        #endregion EventParams
        //******************************************************************************

        #region Properties
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string m_name;

        /// <summary>
        /// Created once in the constructor and never replaced. Data only clears and refills it, so
        /// a reference taken from Parameters reflects later Data assignments.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private NameValueCollection m_parameters;

        /// <summary>
        /// Raw line as last assigned; it remains null until Data is first set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string m_data;

        /// <summary>
        /// INVALID until a Data assignment whose first token exactly matches a known event name.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EventTypes m_type;

        /// <summary>
        /// Neither the constructor nor Data touches this field, so it stays null until IPAddress is
        /// set and keeps its value across re-parsing.
        /// </summary>
        private string m_ipAddress;

        /// <summary>
        /// Setting a line re-parses it. The text is split on spaces and commas. The first piece
        /// becomes Name, with dots turned to underscores, and is matched exactly against the
        /// event-name table for Type. Each later key=value piece goes into the cleared Parameters
        /// with one leading and one trailing quote removed. For "event.tag.arrive tag_id=0xAB,
        /// antenna='1'" the pieces are the name, "tag_id=0xAB", an empty piece between comma and
        /// space, and "antenna='1'". That gives Type TAG_ARRIVE and parameters tag_id=0xAB and
        /// antenna=1. A null value throws at Split.
        /// </summary>
        public string Data { get { return m_data; } set { m_data = value; string[] pars = m_data.Split(" ,".ToCharArray()); m_name = pars[0].Replace(".", "_"); m_type = EventTypes.INVALID; for (int i = 0; i < _eventTypesNames.Length; ++i) { if (pars[0] == _eventTypesNames[i]) { m_type = (EventTypes)i; break; } } m_parameters.Clear(); for (int i = 1; i < pars.Length; ++i) { string[] ppar = pars[i].Split("=".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries); if (2 == ppar.Length) { if ('\'' == ppar[1][0]) { ppar[1] = ppar[1].Substring(1); } if (ppar[1].Length > 0 && '\'' == ppar[1][ppar[1].Length - 1]) { ppar[1] = ppar[1].Substring(0, ppar[1].Length - 1); } m_parameters.Add(ppar[0], ppar[1]); } } } }
        /// <summary>
        /// Derived from the first token even when it names no known event: "foo.bar x=1" gives
        /// "foo_bar" with Type INVALID. The token ends at the first space or comma, so
        /// "event.info,id=3" yields "event_info".
        /// </summary>
        public string Name { get { return m_name; } }
        public EventTypes Type { get { return m_type; } }
        /// <summary>
        /// Data adds a key given twice twice, so the collection holds both values under one
        /// case-insensitive key.
        /// </summary>
        public NameValueCollection Parameters { get { return m_parameters; } }
        /// <summary>
        /// False when no piece after the name had exactly one non-empty key and one non-empty
        /// value. Data skips empty pieces, "flag", "k=", "=v" and "a=b=c". A value cannot hold a
        /// space or comma either, because those characters end the piece.
        /// </summary>
        public bool IsParameters { get { return m_parameters.Count > 0; } }
        public string IPAddress { get { return m_ipAddress; } set { m_ipAddress = value; } }
        #endregion Properties

        /// <summary>
        /// Leaves the instance unparsed: Name is empty, Type is INVALID, and Data reads null until
        /// a line is assigned.
        /// </summary>
        public EventInfo()
        {
            m_name = "";
            // The only collection this instance ever uses; Parameters hands out this same object.
            m_parameters = new NameValueCollection();
            m_data = null;
            // INVALID rather than CONNECTION (0), so an unparsed instance is not mistaken for a
            // connection event.
            m_type = EventTypes.INVALID;
        }

        /// <summary>
        /// Returns null when the key is absent, including before any Data assignment. A key given
        /// twice returns both values joined by a comma. A value sent as a lone quote, as in "k='",
        /// is stored as an empty string, not null.
        /// </summary>
        public string GetParameter(string param)
        {
            return m_parameters[param];
        }

        /// <summary>
        /// Maps the "text" parameter to an error code by its position in the error-name table. For
        /// text "mdm_rc_no_antenna", found at index 1, the result is MDM_RC_NO_ANTENNA (2).
        /// </summary>
        public EventInfo.ErrorCodes GetErrorCode()
        {
            string text = m_parameters[EventInfoParams.Text];
            // Missing or empty text skips the search. The comparison below is ordinal and
            // case-sensitive, so "MDM_RC_NO_ANTENNA" in capitals matches nothing.
            if (text != null && text.Length > 0)
            {
                // Linear scan of the table; the first exact match wins, and the names are
                // distinct, so at most one can match.
                for (int i = 0; i < _errorCodeNames.Length; ++i)
                {
                    if (text == _errorCodeNames[i])
                    {
                        // Plus one because the table starts with the name of code 1, leaving 0 for
                        // NO_ERROR_CODE.
                        return (EventInfo.ErrorCodes)(i + 1);
                    }
                }
            }
            // Also reached for text that matches no name, such as a repeated "text" key whose
            // values come back joined by a comma, since no table entry contains a comma.
            return EventInfo.ErrorCodes.NO_ERROR_CODE;
        }

        /// <summary>
        /// Inverse of the Type lookup in Data: the returned dotted name, placed at the start of a
        /// line, parses back to the same type. TAG_DEPART (43) gives "event.tag.depart".
        /// </summary>
        public static string GetEventName(EventInfo.EventTypes evt)
        {
            // Out-of-range casts such as (EventTypes)-1 or (EventTypes)99, and INVALID itself,
            // fail this test, so the index below stays within the table's 56 names.
            if (evt >= 0 && evt < EventTypes.INVALID)
            {
                // The cast to int is the table index, which is valid because each enum value
                // equals its name's position.
                return _eventTypesNames[(int)evt];
            }
            // Returns null rather than throwing for values with no name, so callers must check
            // before using the result as a string.
            return null;
        }
    }
    #endregion
}
