/*
 * Named string constants for modem and radio settings, grouped by setting in nested static classes
 * so callers can write a value such as PhysicalTari.Tari1250 instead of a literal. No method reads
 * or changes them here, and nothing links one group to another. Most values are uppercase words
 * joined by underscores, while FreqSpan and ResolutionBw use short lowercase number-and-unit text.
 */
using System;

namespace Welrivio.Mapping.Modem
{
    /// <summary>
    /// Holds only the nested constant groups; the empty public constructor gives an instance no
    /// state of its own.
    /// </summary>
    public class ModemDefinitions 
    {
        public ModemDefinitions()
        {

        }

        /// <summary>
        /// Values are lowercase with a unit suffix and a dot for fractions, e.g. F_1_28m maps to
        /// "1.28m", so they differ in style from the uppercase groups.
        /// </summary>
        public static class FreqSpan
        {
            public static String F_640k = "640k";
            public static String F_1_28m = "1.28m";
            public static String F_2_56m = "2.56m";
            public static String F_3_2m = "3.2m";
            public static String F_5_12m = "5.12m";
            public static String F_6_4m = "6.4m";
        }

        /// <summary>
        /// Two choices only; each value repeats its field name in uppercase with underscores.
        /// </summary>
        public static class PhysicalRtModulation
        {
            public static String RtModDsb = "RT_MOD_DSB";
            public static String RtModPr = "RT_MOD_PR";
        }

        /// <summary>
        /// Each value is "LF" followed by the number in the field name, e.g. LF171 maps to "LF171".
        /// The two test entries put an underscore into the value that the field name leaves out:
        /// LFTEST1250 maps to "LFTEST12_50".
        /// </summary>
        public static class PhysicalReturnLinkFreq
        {
            public static String LF25 = "LF25";
            public static String LF40 = "LF40";
            public static String LF48 = "LF48";
            public static String LF64 = "LF64";
            public static String LF80 = "LF80";
            public static String LF96 = "LF96";
            public static String LF120 = "LF120";
            public static String LF160 = "LF160";
            public static String LF171 = "LF171";
            public static String LF192 = "LF192";
            public static String LF200 = "LF200";
            public static String LF240 = "LF240";
            public static String LF256 = "LF256";
            public static String LF320 = "LF320";
            public static String LF384 = "LF384";
            public static String LF480 = "LF480";
            public static String LF600 = "LF600";
            public static String LF640 = "LF640";
            public static String LFTEST1250 = "LFTEST12_50";
            public static String LFTEST2500 = "LFTEST25_00";
        }

        /// <summary>
        /// The field name drops the underscores the value keeps: Tari0625 maps to "TARI_06_25",
        /// with a leading zero padding the first part to two digits.
        /// </summary>
        public static class PhysicalTari
        {
            public static String Tari0625 = "TARI_06_25";
            public static String Tari1250 = "TARI_12_50";
            public static String Tari2500 = "TARI_25_00";
        }

        /// <summary>
        /// FM0 stands alone, and the Miller values double from 2 up to 256, each ending in its
        /// number, e.g. TrEncMiller16 maps to "TR_ENC_MILLER_16".
        /// </summary>
        public static class PhysicalTrEncoding
        {
            public static String TrEncFm0 = "TR_ENC_FM0";
            public static String TrEncMiller2 = "TR_ENC_MILLER_2";
            public static String TrEncMiller4 = "TR_ENC_MILLER_4";
            public static String TrEncMiller8 = "TR_ENC_MILLER_8";
            public static String TrEncMiller16 = "TR_ENC_MILLER_16";
            public static String TrEncMiller32 = "TR_ENC_MILLER_32";
            public static String TrEncMiller64 = "TR_ENC_MILLER_64";
            public static String TrEncMiller128 = "TR_ENC_MILLER_128";
            public static String TrEncMiller256 = "TR_ENC_MILLER_256";
        }

        /// <summary>
        /// Two lengths only, written as "D1_LEN_" followed by the number.
        /// </summary>
        public static class PhysicalDataLength
        {
            public static String D1Len15 = "D1_LEN_15";
            public static String D1Len20 = "D1_LEN_20";
        }

        /// <summary>
        /// Values are the field names in uppercase.
        /// </summary>
        public static class PhysicalInterrogatorMode
        {
            public static String Single = "SINGLE";
            public static String Multi = "MULTI";
            public static String Dense = "DENSE";
            public static String Maint1 = "MAINT1";
            public static String Maint2 = "MAINT2";
        }

        /// <summary>
        /// Values that name more than one command join the names with underscores in the order
        /// given, e.g. SelectQueryAck maps to "SELECT_QUERY_ACK".
        /// </summary>
        public static class ProtocolIsocTestCommands
        {
            public static String Query = "QUERY";
            public static String Select = "SELECT";
            public static String SelectQuery = "SELECT_QUERY";
            public static String QueryAck = "QUERY_ACK";
            public static String QueryQueryrep = "QUERY_QUERYREP";
            public static String SelectQueryAck = "SELECT_QUERY_ACK";
            public static String HexXmit = "HEX_XMIT";
            public static String QueryNak = "QUERY_NAK";
        }

        /// <summary>
        /// One value to reset and one to set, both ending in "_EAS".
        /// </summary>
        public static class ProtocolIsocNxpChangeEasCommands
        {
            public static String ResetEas = "RESET_EAS";
            public static String SetEas = "SET_EAS";
        }

        /// <summary>
        /// Each value is a number followed by "khz", e.g. R_25khz maps to "25khz".
        /// </summary>
        public static class ResolutionBw
        {
            public static String R_5khz = "5khz";
            public static String R_10khz = "10khz";
            public static String R_20khz = "20khz";
            public static String R_25khz = "25khz";
            public static String R_50khz = "50khz";
        }
    }
}
