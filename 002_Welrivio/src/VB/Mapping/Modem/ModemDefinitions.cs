/*
 * Groups fixed string tokens into nested static classes, one class per setting or command family,
 * so callers can use a member name instead of repeating a literal. Nothing in this file reads or
 * writes these values. Each member is a public static string field, neither const nor readonly, so
 * any code can reassign it at run time, and every later reader then sees the new text.
 * ModemDefinitions itself has only an empty public constructor. The values are reached through the
 * type name, as in ModemDefinitions.FreqSpan.F_640k.
 */
using System;

namespace Welrivio.VB.Mapping.Modem
{
    public class ModemDefinitions
    {
        /// <summary>
        /// An instance carries no state, because every value lives in a static nested class;
        /// creating one gives no access that the type name does not already give.
        /// </summary>
        public ModemDefinitions() {}

        /// <summary>
        /// These values are lowercase text with a decimal point and a unit suffix, unlike the
        /// upper-case underscore tokens in the Physical classes. Equality on strings is
        /// case-sensitive, so their spelling must stay exact wherever they are compared.
        /// </summary>
        public static class FreqSpan
        {
            public static string F_640k = "640k";
            public static string F_1_28m = "1.28m";
            public static string F_2_56m = "2.56m";
            public static string F_3_2m = "3.2m";
            public static string F_5_12m = "5.12m";
            public static string F_6_4m = "6.4m";
        }
        
        public static class PhysicalInterrogatorMode
        {
            /// <summary>
            /// Member names here are mixed case but the values are upper case, so the member name
            /// and the stored text are not the same string.
            /// </summary>
            public static string Single = "SINGLE";
            public static string Multi = "MULTI";
            public static string Dense = "DENSE";
            public static string Maint1 = "MAINT1";
            public static string Maint2 = "MAINT2";
        }
        
        public static class PhysicalRtModulation
        {
            public static string RtModDsb = "RT_MOD_DSB";
            public static string RtModPr = "RT_MOD_PR";
        }
        
        public static class PhysicalTari
        {
            public static string Tari0625 = "TARI_06_25";
            public static string Tari1250 = "TARI_12_50";
            public static string Tari2500 = "TARI_25_00";
        }
        
        public static class PhysicalDataLength
        {
            public static string D1Len15 = "D1_LEN_15";
            public static string D1Len20 = "D1_LEN_20";
        }
        
        public static class PhysicalReturnLinkFreq
        {
            /// <summary>
            /// Every member name matches its value except the two test entries at the end.
            /// </summary>
            public static string LF25 = "LF25";
            public static string LF40 = "LF40";
            public static string LF48 = "LF48";
            public static string LF64 = "LF64";
            public static string LF80 = "LF80";
            public static string LF96 = "LF96";
            public static string LF120 = "LF120";
            public static string LF160 = "LF160";
            public static string LF171 = "LF171";
            public static string LF192 = "LF192";
            public static string LF200 = "LF200";
            public static string LF240 = "LF240";
            public static string LF256 = "LF256";
            public static string LF320 = "LF320";
            public static string LF384 = "LF384";
            public static string LF480 = "LF480";
            public static string LF600 = "LF600";
            public static string LF640 = "LF640";
            /// <summary>
            /// The member names of these two entries drop the underscore that their values contain,
            /// so LFTEST1250 holds "LFTEST12_50".
            /// </summary>
            public static string LFTEST1250 = "LFTEST12_50";
            public static string LFTEST2500 = "LFTEST25_00";
        }
        
        public static class PhysicalTrEncoding
        {
            public static string TrEncFm0 = "TR_ENC_FM0";
            public static string TrEncMiller2 = "TR_ENC_MILLER_2";
            public static string TrEncMiller4 = "TR_ENC_MILLER_4";
            public static string TrEncMiller8 = "TR_ENC_MILLER_8";
            public static string TrEncMiller16 = "TR_ENC_MILLER_16";
            public static string TrEncMiller32 = "TR_ENC_MILLER_32";
            public static string TrEncMiller64 = "TR_ENC_MILLER_64";
            public static string TrEncMiller128 = "TR_ENC_MILLER_128";
            public static string TrEncMiller256 = "TR_ENC_MILLER_256";
        }

        public static class ResolutionBw
        {
            public static string R_5khz = "5khz";
            public static string R_10khz = "10khz";
            public static string R_20khz = "20khz";
            public static string R_25khz = "25khz";
            public static string R_50khz = "50khz";
        }
        
        /// <summary>
        /// Compound commands join their parts with underscores in the value but use camel case in
        /// the member name, so SelectQueryAck holds "SELECT_QUERY_ACK".
        /// </summary>
        public static class ProtocolIsocTestCommands
        {
            public static string Query = "QUERY";
            public static string Select = "SELECT";
            public static string SelectQuery = "SELECT_QUERY";
            public static string QueryAck = "QUERY_ACK";
            public static string QueryQueryrep = "QUERY_QUERYREP";
            public static string SelectQueryAck = "SELECT_QUERY_ACK";
            public static string HexXmit = "HEX_XMIT";
            public static string QueryNak = "QUERY_NAK";
        }
        
        public static class ProtocolIsocNxpChangeEasCommands 
        {
            public static string ResetEas = "RESET_EAS";
            public static string SetEas = "SET_EAS";
        }
    }
}
