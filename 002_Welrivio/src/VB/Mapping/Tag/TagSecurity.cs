/*
 * Builds the dotted configuration paths for tag security settings and reads or writes them through
 * the data manager. A null or empty tag type yields a global path under tag.security, and any
 * other tag type yields a per-type path under tag.security.tag_type. The property accessors of
 * this class route through these two helpers. A separate static lookup maps unique-id text to
 * UniqueIdTypes by its position in an array.
 */
using System;
using Welrivio.Data;

namespace Welrivio.VB.Mapping.Tag
{
    public partial class TagSecurity : BaseManager
    {
        #region - Variables -
        /// <summary>
        /// Relative setting names only; the get and set helpers prefix them, so Filter1Enable with
        /// tag type "2" becomes tag.security.tag_type.2.filter.1.enable.
        /// </summary>
        public static class TagSecurityVariables
        {
            public static string AuthenticationHandleTimeout = "authentication_handle_timeout";
            public static string BlockFlags = "block_flags";
            public static string BlockSize = "block_size";
            public static string EpcFlags = "epc_flags";
            public static string EnablePriority = "enable_priority";
            public static string Filter1Enable = "filter.1.enable";
            public static string Filter2Enable = "filter.2.enable";
            public static string Filter1Offset = "filter.1.offset";
            public static string Filter2Offset = "filter.2.offset";
            public static string Filter1Value = "filter.1.value";
            public static string Filter2Value = "filter.2.value";
            public static string KeyIndexVersionOffset = "key_index_version_offset";
            public static string LogErrors = "log_errors";
            public static string NumBlocks = "num_blocks";
            public static string PacketCounterEnable = "packet_counter_enable";
            public static string PacketCounterOffset = "packet_counter_offset";
            public static string PasswordAuthenticationEnable = "password_authentication_enable";
            public static string ReadRetries = "read_retries";
            public static string RssiThreshold = "rssi_threshold";
            public static string SecureReaderEnableSecurity = "secure_reader.enable_security";
            public static string TidAuthenticationEnable = "tid_authentication_enable";
            public static string TidMask = "tid_mask";
            public static string TidSize = "tid_size";
            public static string TidValue = "tid_value";
            public static string UniqueId = "unique_id";
            public static string Version = "version";
            public static string WaitForRssiThreshold = "wait_for_rssi_threshold";
            public static string WriteRetries = "write_retries";
        }
        #endregion

        #region - Constructor -
        /// <summary>
        /// Only hands the data manager on to BaseManager; no state of its own is set up here.
        /// </summary>
        public TagSecurity(DataManager dataManager) : base(dataManager)
        {
        }
        #endregion

        #region - Unique ID Enums -
        /// <summary>
        /// The numeric values double as indexes into _uniqueIdTypes: TID is 0 and UII is 1, and
        /// INVALID (2) equals that array's length, so it never matches an entry.
        /// </summary>
        public enum UniqueIdTypes
        {
            TID = 0, UII = 1, INVALID = 2
        }
        #endregion
        #region - Unique ID Member Variables -
        /// <summary>
        /// The order must match UniqueIdTypes, because a match at index i is cast straight to that
        /// enum value.
        /// </summary>
        static string[] _uniqueIdTypes = { "tid", "uii" };
        #endregion
        #region - Unique ID Converters -
        public static UniqueIdTypes ConvertToUniqueIdTypes(string value)
        {
            for (int myIndex = 0; myIndex < _uniqueIdTypes.Length; myIndex++)
            {
                // Comparison is ordinal and case-sensitive, so "uii" gives UII (1), while "UII" or
                // null falls through to INVALID.
                if (value == _uniqueIdTypes[myIndex]) return (UniqueIdTypes)myIndex;
            }
            return UniqueIdTypes.INVALID;
        }
        #endregion


        #region - Generic Parameter Get/Set -
        /// <summary>
        /// Reads one setting. Any exception from the data manager is caught, its message is kept in
        /// m_lastErrorMessage, and null is returned, so callers must treat null as a possible
        /// failure.
        /// </summary>
        public string GetTagSecurityVariable(string tagType, string variable)
        {
            string mySystemPath;
            if (string.IsNullOrEmpty(tagType))
            {
                // Global form: variable "read_retries" gives tag.security.read_retries.
                mySystemPath = string.Format("tag.security.{0}", variable);
            }
            else
            {
                // Per-type form: tag type "5" and "tid_size" give
                // tag.security.tag_type.5.tid_size; tagType is inserted as given, without any
                // check.
                mySystemPath = string.Format("tag.security.tag_type.{0}.{1}", tagType, variable);
            }
            try
            {
                return m_dataManager.Get(mySystemPath);
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Unlike the getter, this method has no try/catch, so an exception from Set reaches the
        /// caller and m_lastErrorMessage is left untouched.
        /// </summary>
        public void SetTagSecurityVariable(string tagType, string variable, string value)
        {
            string mySystemPath;
            // Uses the same path rule as GetTagSecurityVariable, so a value written here is what
            // the getter reads with identical arguments.
            if (string.IsNullOrEmpty(tagType))
            {
                mySystemPath = string.Format("tag.security.{0}", variable);
            }
            else
            {
                mySystemPath = string.Format("tag.security.tag_type.{0}.{1}", tagType, variable);
            }
            m_dataManager.Set(mySystemPath, value);
        }
        #endregion
    }
}
