/*
 * Collects fixed string values in nested static classes. Some classes list the field keys of tag
 * records, and others list the allowed values for settings such as region, sub-region, serial
 * line, network address method and login level. Nothing here runs: each member is a public static
 * string that gives callers a named spelling to compare against or send. Values are case-sensitive
 * as written, and no code here converts between spellings. Some sets are upper-case, some
 * lower-case, and AntennaGainUnits is mixed.
 */
using System;

namespace Welrivio.VB.Mapping
{
    /// <summary>
    /// Has no members of its own; values are reached through the nested classes, as in
    /// Definitions.Regions.Fcc.
    /// </summary>
    public class Definitions
    {
        #region TagAntennaCross

        /// <summary>
        /// Same six names and values as TagPortalCrossFields, so a key read through either class
        /// matches the other.
        /// </summary>
        public static class TagAntennaCrossFields
        {
            /// <summary>
            /// Public static but not const or readonly, so an assignment anywhere changes this
            /// spelling for every later user in the process.
            /// </summary>
            public static string TagId = "tag_id";
            public static string Type = "type";
            public static string Time = "time";
            public static string Antenna = "antenna";
            public static string Rssi = "rssi";
            public static string Freq = "freq";
        }
        #endregion
        #region TagPortalCross

        public static class TagPortalCrossFields
        {
            public static string TagId = "tag_id";
            public static string Type = "type";
            public static string Time = "time";
            public static string Antenna = "antenna";
            public static string Rssi = "rssi";
            public static string Freq = "freq";
        }

        #endregion

        #region AntennaStates

        /// <summary>
        /// Upper-case values, so an exact comparison with "antenna_normal" fails.
        /// </summary>
        public static class AntennaStates
        {
            public static string AntennaNormal = "ANTENNA_NORMAL";
            public static string AntennaAbnormal = "ANTENNA_ABNORMAL";
        }

        #endregion

        #region ChannelStates

        /// <summary>
        /// Four states, to be compared using these exact upper-case spellings.
        /// </summary>
        public static class ChannelStates
        {
            public static string Disabled = "DISABLED";
            public static string Idle = "IDLE";
            public static string Listen = "LISTEN";
            public static string Talk = "TALK";
        }

        #endregion

        #region InstallTypes

        /// <summary>
        /// Upper-case with underscores, as in "POINT_OF_SALE".
        /// </summary>
        public static class InstallTypes
        {
            public static string ConveyorBelt = "CONVEYOR_BELT";
            public static string LabelApplicator = "LABEL_APPLICATOR";
            public static string PointOfSale = "POINT_OF_SALE";
            public static string Portal = "PORTAL";
            public static string ShelfReader = "SHELF_READER";
            public static string Vehicle = "VEHICLE";
        }

        #endregion

        #region IqSelect

        /// <summary>
        /// Lower-case selectors; Both is its own value "both", not a combination of the other two
        /// strings.
        /// </summary>
        public static class IqSelect
        {
            public static string Ionly = "ionly";
            public static string Qonly = "qonly";
            public static string Both = "both";
        }

        #endregion

        #region Regions

        /// <summary>
        /// Some of these strings, such as "china", also appear as whole values in SubRegions. "fcc"
        /// appears there only as the start of longer names such as "fcc_a", and "etsi" does not
        /// appear there at all. A bare string therefore does not show which list it came from.
        /// </summary>
        public static class Regions
        {
            public static string Australia = "australia";
            public static string Barbados = "barbados";
            public static string Brazil = "brazil";
            public static string China = "china";
            public static string Colombia = "colombia";
            public static string Etsi = "etsi";
            public static string Fcc = "fcc";
            public static string Hongkong = "hongkong";
            public static string India = "india";
            public static string Israel = "israel";
            public static string Japan = "japan";
            public static string Korea = "korea";
            public static string Malaysia = "malaysia";
            public static string Newzealand = "newzealand";
            public static string Peru = "peru";
            public static string Singapore = "singapore";
            public static string Southafrica = "southafrica";
            public static string Taiwan = "taiwan";
            public static string Thailand = "thailand";
        }

        #endregion

        #region ServiceAction

        /// <summary>
        /// Lower-case verbs with no parameters attached; the service a verb applies to comes from
        /// ServiceName.
        /// </summary>
        public static class ServiceAction
        {
            public static string List = "list";
            public static string Start = "start";
            public static string Stop = "stop";
        }

        #endregion

        #region ServiceName

        /// <summary>
        /// Lower-case values, with underscores kept as in "ssl_cmd_evt".
        /// </summary>
        public static class ServiceName
        {
            public static string C1d = "c1d";
            public static string Console = "console";
            public static string Discovery = "discovery";
            public static string Httpd = "httpd";
            public static string Ntpd = "ntpd";
            public static string Rendezvous = "rendezvous";
            public static string Rfi641d = "rfi641d";
            public static string Snmpd = "snmpd";
            public static string Sshd = "sshd";
            public static string SslCmdEvt = "ssl_cmd_evt";
            public static string Wsd = "wsd";
        }

        #endregion

        #region SubRegionClasses

        /// <summary>
        /// C# identifiers cannot start with a digit, so the values "11", "12" and "13" sit behind
        /// S_-prefixed names, and Na holds "NA".
        /// </summary>
        public static class SubRegionClasses
        {
            public static string Na = "NA";
            public static string S_11 = "11";
            public static string S_12 = "12";
            public static string S_13 = "13";
        }

        #endregion

        #region SubRegions

        /// <summary>
        /// Each value is matched as a whole string: "fcc_dense" and "fcc_part90_dense" are separate
        /// entries, and a suffix such as _dense, _shift or _no_lbt cannot be added to another value
        /// to build a new one.
        /// </summary>
        public static class SubRegions
        {
            public static string Australia = "australia";
            public static string AustraliaDense = "australia_dense";
            public static string Australia4w = "australia_4w";
            public static string Australia4wDense = "australia_4w_dense";
            public static string Barbados = "barbados";
            public static string BarbadosDense = "barbados_dense";
            public static string Brazil = "brazil";
            public static string BrazilDense = "brazil_dense";
            public static string BrazilBand1 = "brazil_band_1";
            public static string BrazilBand2 = "brazil_band_2";
            public static string BrazilBand1Dense = "brazil_band_1_dense";
            public static string BrazilBand2Dense = "brazil_band_2_dense";
            public static string China = "china";
            public static string ChinaDense = "china_dense";
            public static string Colombia = "colombia";
            public static string ColombiaDense = "colombia_dense";
            public static string En300220 = "en300220";
            public static string En302208 = "en302208";
            public static string En302208NoLbt = "en302208_no_lbt";
            public static string En302208Dense = "en302208_dense";
            public static string FccA = "fcc_a";
            public static string FccB = "fcc_b";
            public static string FccC = "fcc_c";
            public static string FccDense = "fcc_dense";
            public static string FccPart90 = "fcc_part90";
            public static string FccPart90Dense = "fcc_part90_dense";
            public static string HongkongBand1 = "hongkong_band_1";
            public static string HongkongBand2 = "hongkong_band_2";
            public static string HongkongBand1Dense = "hongkong_band_1_dense";
            public static string HongkongBand2Dense = "hongkong_band_2_dense";
            public static string India = "india";
            public static string IndiaDense = "india_dense";
            public static string Israel = "israel";
            public static string IsraelDense = "israel_dense";
            public static string JapanExpand1 = "japan_expand_1";
            public static string JapanExpand1Shift = "japan_expand_1_shift";
            public static string JapanExpand2 = "japan_expand_2";
            public static string JapanExpand2Shift = "japan_expand_2_shift";
            public static string JapanExpand3 = "japan_expand_3";
            public static string JapanExpand3Shift = "japan_expand_3_shift";
            public static string KoreaMode1 = "korea_mode_1";
            public static string KoreaMode3 = "korea_mode_3";
            public static string KoreaMode1Dense = "korea_mode_1_dense";
            public static string KoreaMode3Dense = "korea_mode_3_dense";
            public static string KoreaFhssDense = "korea_fhss_dense";
            public static string Malaysia = "malaysia";
            public static string MalaysiaDense = "malaysia_dense";
            public static string Newzealand = "newzealand";
            public static string NewzealandDense = "newzealand_dense";
            public static string Peru = "peru";
            public static string PeruDense = "peru_dense";
            public static string SingaporeBand1 = "singapore_band_1";
            public static string SingaporeBand2 = "singapore_band_2";
            public static string SingaporeBand1Dense = "singapore_band_1_dense";
            public static string SingaporeBand2Dense = "singapore_band_2_dense";
            public static string SouthafricaBand1 = "southafrica_band_1";
            public static string SouthafricaBand2 = "southafrica_band_2";
            /// <summary>
            /// Member names drop the underscores between digits, so StdT89Rev20 holds
            /// "std_t89_rev_2_0".
            /// </summary>
            public static string StdT89Rev20 = "std_t89_rev_2_0";
            public static string StdT89Rev20Shift = "std_t89_rev_2_0_shift";
            public static string StdT89Rev20Dense = "std_t89_rev_2_0_dense";
            public static string StdT89Rev20DenseShift = "std_t89_rev_2_0_dense_shift";
            public static string Taiwan = "taiwan";
            public static string TaiwanDense = "taiwan_dense";
            public static string Thailand = "thailand";
            public static string ThailandDense = "thailand_dense";
        }

        #endregion

        #region TimeZones

        /// <summary>
        /// Only two choices, both upper-case.
        /// </summary>
        public static class TimeZones
        {
            public static string Local = "LOCAL";
            public static string Gmt = "GMT";
        }

        #endregion

        #region AntennaGainUnits

        /// <summary>
        /// Case is part of each value: "dBiC" and "dBi" differ only by the trailing C, and an
        /// upper-cased "DBI" matches none of them.
        /// </summary>
        public static class AntennaGainUnits
        {
            public static string Dbdc = "dBdC";
            public static string Dbic = "dBiC";
            public static string Dbd = "dBd";
            public static string Dbi = "dBi";
        }

        #endregion

        #region ConsoleProgram

        public static class ConsoleProgram
        {
            public static string Cli = "CLI";
            public static string None = "NONE";
        }

        #endregion

        #region LbtAntennaChoice

        /// <summary>
        /// These upper-case values differ in case from the lower-case names that the Radio classes
        /// compare with ==, which is case-sensitive, so "LBT_ANTENNA1" passed to
        /// ConvertToLbtListenAntennaTypes gives INVALID.
        /// </summary>
        public static class LbtAntennaChoice
        {
            public static string LbtAntenna1 = "LBT_ANTENNA1";
            public static string LbtAntenna2 = "LBT_ANTENNA2";
            public static string LbtAntennaAll = "LBT_ANTENNA_ALL";
        }

        #endregion

        #region LoginLevel

        /// <summary>
        /// Four upper-case levels, including "UNAUTHENTICATED" alongside the three named roles.
        /// </summary>
        public static class LoginLevel
        {
            public static string Guest = "GUEST";
            public static string Admin = "ADMIN";
            public static string Support = "SUPPORT";
            public static string Unauthenticated = "UNAUTHENTICATED";
        }

        #endregion

        #region NetworkIpAcqMethods

        /// <summary>
        /// Upper-case method names, with "RADV_ONLY" and "DHCPV6" as values separate from "DHCP"
        /// and "STATIC".
        /// </summary>
        public static class NetworkIpAcqMethods
        {
            public static string Dhcp = "DHCP";
            public static string Static = "STATIC";
            public static string Disabled = "DISABLED";
            public static string RadvOnly = "RADV_ONLY";
            public static string Dhcpv6 = "DHCPV6";
        }

        #endregion

        #region ReaderLogFiles

        /// <summary>
        /// Lower-case identifiers; "reader_error_log" and "reader_error_prev_log" are separate
        /// values.
        /// </summary>
        public static class ReaderLogFiles
        {
            public static string ReaderErrorLog = "reader_error_log";
            public static string ReaderErrorPrevLog = "reader_error_prev_log";
            public static string UpdateLog = "update_log";
            public static string RollbackLog = "rollback_log";
            public static string HttpdErrorLog = "httpd_error_log";
            public static string CmdLog = "cmd_log";
        }

        #endregion

        #region SerialBaudrates

        /// <summary>
        /// Listed from highest to lowest, with the S_ prefix because every value starts with a
        /// digit; the values are strings, so they must be parsed before any arithmetic.
        /// </summary>
        public static class SerialBaudrates
        {
            public static string S_115200 = "115200";
            public static string S_57600 = "57600";
            public static string S_38400 = "38400";
            public static string S_19200 = "19200";
            public static string S_9600 = "9600";
            public static string S_4800 = "4800";
            public static string S_2400 = "2400";
            public static string S_1200 = "1200";
        }

        #endregion

        #region SerialDatabits

        /// <summary>
        /// Only "7" and "8" are offered.
        /// </summary>
        public static class SerialDatabits
        {
            public static string S_7 = "7";
            public static string S_8 = "8";
        }

        #endregion

        #region SerialParity

        /// <summary>
        /// Upper-case, with "NONE" as its own value rather than an empty string.
        /// </summary>
        public static class SerialParity
        {
            public static string None = "NONE";
            public static string Even = "EVEN";
            public static string Odd = "ODD";
        }

        #endregion

        #region SerialStopbits

        /// <summary>
        /// Only "1" and "2" are offered.
        /// </summary>
        public static class SerialStopbits
        {
            public static string S_1 = "1";
            public static string S_2 = "2";
        }

        #endregion

        #region TagArrivalFields

        /// <summary>
        /// Unlike TagDepartFields, this set has freq, rssi, pw_authentic and tid_authentic, and it
        /// lacks repeat.
        /// </summary>
        public static class TagArrivalFields
        {
            public static string Antenna = "antenna";
            public static string AuditRecord = "audit_record";
            public static string Freq = "freq";
            public static string PacketCounter = "packet_counter";
            public static string PwAuthentic = "pw_authentic";
            public static string Rssi = "rssi";
            public static string TagId = "tag_id";
            public static string Tid = "tid";
            public static string TidAuthentic = "tid_authentic";
            public static string Time = "time";
            public static string Type = "type";
            public static string UserData = "user_data";
            public static string UserDataOffset = "user_data_offset";
        }

        #endregion

        #region TagDepartFields

        /// <summary>
        /// Shares packet_counter with TagArrivalFields but adds repeat and drops freq, rssi and
        /// both *_authentic keys.
        /// </summary>
        public static class TagDepartFields
        {
            public static string Antenna = "antenna";
            public static string AuditRecord = "audit_record";
            public static string PacketCounter = "packet_counter";
            public static string Repeat = "repeat";
            public static string TagId = "tag_id";
            public static string Tid = "tid";
            public static string Time = "time";
            public static string Type = "type";
            public static string UserData = "user_data";
            public static string UserDataOffset = "user_data_offset";
        }

        #endregion

        #region TagListFields

        /// <summary>
        /// Adds acknowledged and repeat, and has no packet_counter, freq or rssi.
        /// </summary>
        public static class TagListFields
        {
            public static string Acknowledged = "acknowledged";
            public static string Antenna = "antenna";
            public static string AuditRecord = "audit_record";
            public static string Repeat = "repeat";
            public static string TagId = "tag_id";
            public static string Tid = "tid";
            public static string Time = "time";
            public static string Type = "type";
            public static string UserData = "user_data";
            public static string UserDataOffset = "user_data_offset";
        }

        #endregion

        #region TagReadFields

        /// <summary>
        /// Unlike the event sets, it has kill_pwd and access_pwd and lacks time, type and antenna.
        /// </summary>
        public static class TagReadFields
        {
            public static string KillPwd = "kill_pwd";
            public static string AccessPwd = "access_pwd";
            public static string TagId = "tag_id";
            public static string Tid = "tid";
            public static string UserData = "user_data";
        }

        #endregion

        #region TagReportFields

        /// <summary>
        /// The largest set, adding keys such as phase, snr, speed, tx_power and xpc that none of
        /// the other field sets contain.
        /// </summary>
        public static class TagReportFields
        {
            public static string Antenna = "antenna";
            public static string EndingClockOffset = "ending_clock_offset";
            public static string Freq = "freq";
            public static string InitClockOffset = "init_clock_offset";
            public static string Phase = "phase";
            public static string QualityMetric = "quality_metric";
            public static string Rn16Phase = "rn16_phase";
            public static string Rssi = "rssi";
            public static string Snr = "snr";
            public static string Speed = "speed";
            public static string Ssd = "ssd";
            public static string TagId = "tag_id";
            public static string Tid = "tid";
            public static string Time = "time";
            public static string TxPower = "tx_power";
            public static string Type = "type";
            public static string UserData = "user_data";
            public static string UserDataOffset = "user_data_offset";
            public static string Xpc = "xpc";
        }

        #endregion

        #region TagLockTypes

        /// <summary>
        /// Upper-case values, with the PERMA_ forms as separate strings rather than a flag added to
        /// UNSECURED or LOCKED.
        /// </summary>
        public static class TagLockTypes
        {
            public static string Unsecured = "UNSECURED";
            public static string PermaUnsecured = "PERMA_UNSECURED";
            public static string Secured = "SECURED";
            public static string PermaLocked = "PERMA_LOCKED";
            public static string ReadSecured = "READ_SECURED";
        }

        #endregion

        #region Boolean

        /// <summary>
        /// Inside Definitions an unqualified Boolean now names this class rather than
        /// System.Boolean. The values are lower-case, while true.ToString() gives "True", so a
        /// case-sensitive comparison of that result with Boolean.True fails.
        /// </summary>
        public static class Boolean
        {
            public static string True = "true";
            public static string False = "false";
        }

        #endregion
    }
}
