/*
 * Exposes a reader's tag-security settings and commands as C# members backed by a DataManager.
 * Every property composes a dotted key from an optional tag-type index and a suffix in
 * TagSecurityVariables, then hands it to GetTagSecurityVariable or SetTagSecurityVariable. Those
 * two methods call Get or Set on the inherited m_dataManager. Command wrappers pack their string
 * arguments into a NameValueCollection and run one full command name through m_dataManager.Exec.
 * Reads and commands catch any exception, record its message in m_lastErrorMessage and return null
 * or false; writes let the exception reach the caller. The unique-id setting is also mapped from
 * its text to the UniqueIdTypes enum.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Welrivio.Data;

namespace Welrivio.Mapping.Tag
{
    /// <summary>
    /// Derives from BaseManager and relies on two inherited members: m_dataManager for every read,
    /// write and command, and m_lastErrorMessage for reporting caught failures. The class declares
    /// no instance fields of its own. Each property or method therefore works directly against the
    /// DataManager it was constructed with, and nothing is cached between calls.
    /// </summary>
    public class TagSecurity : BaseManager
    {
        #region Variables
        /// <summary>
        /// Full dotted key of a reader-wide setting, with no tag-type segment. The
        /// AuthenticationHandleTimeout property reaches the same text by joining "tag.security."
        /// with the matching TagSecurityVariables suffix. If either spelling is renamed, the other
        /// must change with it to keep both naming one setting. These are assignable static
        /// strings, not constants, so an assignment at run time changes the value every later
        /// reader of the field sees.
        /// </summary>
        public static string authenticationHandleTimeout = "tag.security.authentication_handle_timeout";
        /// <summary>
        /// Reader-wide key of the form "tag.security." plus one suffix. The EnablePriority property
        /// composes the same text through the null tag-type path.
        /// </summary>
        public static string enablePriority = "tag.security.enable_priority";
        public static string logErrors = "tag.security.log_errors";
        /// <summary>
        /// Global packet counter switch. The same suffix also appears once per tag type, as in
        /// tagType1PacketCounterEnable. The two keys differ only by the "tag_type.N." segment that
        /// GetTagSecurityVariable inserts when it is given an index.
        /// </summary>
        public static string packetCounterEnable = "tag.security.packet_counter_enable";
        /// <summary>
        /// Like packet_counter_enable, this suffix exists both reader-wide and once inside every
        /// tag-type block, so the two scopes are separate keys with separate values.
        /// </summary>
        public static string passwordAuthenticationEnable = "tag.security.password_authentication_enable";
        /// <summary>
        /// The global keys are ordered alphabetically by suffix. That is why read_retries sits here
        /// and write_retries comes after the tag-type blocks, where "tag_type" falls in that order.
        /// </summary>
        public static string readRetries = "tag.security.read_retries";
        /// <summary>
        /// Reader-wide; its companion wait_for_rssi_threshold comes later for the same alphabetical
        /// reason. Both are read and written as plain strings.
        /// </summary>
        public static string rssiThreshold = "tag.security.rssi_threshold";
        /// <summary>
        /// The suffix itself contains a dot, so this key has one more path segment than the other
        /// global keys. GetTagSecurityVariable embeds the dot unchanged, producing
        /// "tag.security.secure_reader.enable_security".
        /// </summary>
        public static string secureReaderEnableSecurity = "tag.security.secure_reader.enable_security";
        #region TagSecurity.TagType1.IndexVariableBegin
        /// <summary>
        /// First of the settings for tag type 1. Each key here equals "tag.security.tag_type.1."
        /// plus a TagSecurityVariables suffix, which is exactly what GetTagSecurityVariable builds
        /// for tagType "1". For example, BlockFlags gives "tag.security.tag_type.1.block_flags".
        /// Filter keys are grouped by attribute (enable, offset, value) rather than by filter
        /// number, unlike a plain alphabetical order.
        /// </summary>
        public static string tagType1BlockFlags = "tag.security.tag_type.1.block_flags";
        public static string tagType1BlockSize = "tag.security.tag_type.1.block_size";
        public static string tagType1EpcFlags = "tag.security.tag_type.1.epc_flags";
        /// <summary>
        /// Two filters exist per tag type, numbered 1 and 2 inside the key. The number sits in the
        /// middle of the suffix ("filter.1.enable"), so the key has three segments after the
        /// tag-type index instead of one.
        /// </summary>
        public static string tagType1Filter1Enable = "tag.security.tag_type.1.filter.1.enable";
        public static string tagType1Filter2Enable = "tag.security.tag_type.1.filter.2.enable";
        /// <summary>
        /// The offset is stored and returned as text. No code in this class parses it or checks its
        /// range, so a non-numeric value passes through unchanged.
        /// </summary>
        public static string tagType1Filter1Offset = "tag.security.tag_type.1.filter.1.offset";
        public static string tagType1Filter2Offset = "tag.security.tag_type.1.filter.2.offset";
        /// <summary>
        /// Together with filter.1.enable and filter.1.offset, this key makes up filter 1 of tag
        /// type 1. The class reads each of the three keys independently and never combines them.
        /// </summary>
        public static string tagType1Filter1Value = "tag.security.tag_type.1.filter.1.value";
        public static string tagType1Filter2Value = "tag.security.tag_type.1.filter.2.value";
        /// <summary>
        /// Read through TagType1KeyIndexVersionOffset as a string; any numeric interpretation is
        /// left to the caller.
        /// </summary>
        public static string tagType1KeyIndexVersionOffset = "tag.security.tag_type.1.key_index_version_offset";
        public static string tagType1NumBlocks = "tag.security.tag_type.1.num_blocks";
        public static string tagType1PacketCounterEnable = "tag.security.tag_type.1.packet_counter_enable";
        public static string tagType1PacketCounterOffset = "tag.security.tag_type.1.packet_counter_offset";
        public static string tagType1PasswordAuthenticationEnable = "tag.security.tag_type.1.password_authentication_enable";
        /// <summary>
        /// tid_mask, tid_size and tid_value are three separate keys. The matching getters issue
        /// three separate DataManager reads rather than one combined lookup.
        /// </summary>
        public static string tagType1TidMask = "tag.security.tag_type.1.tid_mask";
        public static string tagType1TidSize = "tag.security.tag_type.1.tid_size";
        public static string tagType1TidValue = "tag.security.tag_type.1.tid_value";
        /// <summary>
        /// Read back through TagType1UniqueId, which turns the stored text into a UniqueIdTypes
        /// value. "tid" gives TID, "uii" gives UII, and anything else gives INVALID, including an
        /// empty or failed read.
        /// </summary>
        public static string tagType1UniqueId = "tag.security.tag_type.1.unique_id";
        public static string tagType1Version = "tag.security.tag_type.1.version";
        #endregion
        #region TagSecurity.TagType2.IndexVariableBegin
        /// <summary>
        /// Tag type 2 repeats the nineteen keys of tag type 1 with the index segment changed from 1
        /// to 2, for example "tag.security.tag_type.2.num_blocks". The same holds for every block
        /// through 16. Keeping the blocks parallel means a new key must be added to each of them
        /// and its suffix to TagSecurityVariables.
        /// </summary>
        public static string tagType2BlockFlags = "tag.security.tag_type.2.block_flags";
        public static string tagType2BlockSize = "tag.security.tag_type.2.block_size";
        public static string tagType2EpcFlags = "tag.security.tag_type.2.epc_flags";
        public static string tagType2Filter1Enable = "tag.security.tag_type.2.filter.1.enable";
        public static string tagType2Filter2Enable = "tag.security.tag_type.2.filter.2.enable";
        public static string tagType2Filter1Offset = "tag.security.tag_type.2.filter.1.offset";
        public static string tagType2Filter2Offset = "tag.security.tag_type.2.filter.2.offset";
        public static string tagType2Filter1Value = "tag.security.tag_type.2.filter.1.value";
        public static string tagType2Filter2Value = "tag.security.tag_type.2.filter.2.value";
        public static string tagType2KeyIndexVersionOffset = "tag.security.tag_type.2.key_index_version_offset";
        public static string tagType2NumBlocks = "tag.security.tag_type.2.num_blocks";
        public static string tagType2PacketCounterEnable = "tag.security.tag_type.2.packet_counter_enable";
        public static string tagType2PacketCounterOffset = "tag.security.tag_type.2.packet_counter_offset";
        public static string tagType2PasswordAuthenticationEnable = "tag.security.tag_type.2.password_authentication_enable";
        public static string tagType2TidMask = "tag.security.tag_type.2.tid_mask";
        public static string tagType2TidSize = "tag.security.tag_type.2.tid_size";
        public static string tagType2TidValue = "tag.security.tag_type.2.tid_value";
        public static string tagType2UniqueId = "tag.security.tag_type.2.unique_id";
        public static string tagType2Version = "tag.security.tag_type.2.version";
        #endregion
        #region TagSecurity.TagType3.IndexVariableBegin
        /// <summary>
        /// The index in these keys is decimal text. GetTagSecurityVariable receives it as a string
        /// ("3"), not a number, and writes it unchanged into the key. A caller passing "03" would
        /// therefore address a different key, "tag.security.tag_type.03.block_flags".
        /// </summary>
        public static string tagType3BlockFlags = "tag.security.tag_type.3.block_flags";
        public static string tagType3BlockSize = "tag.security.tag_type.3.block_size";
        public static string tagType3EpcFlags = "tag.security.tag_type.3.epc_flags";
        public static string tagType3Filter1Enable = "tag.security.tag_type.3.filter.1.enable";
        public static string tagType3Filter2Enable = "tag.security.tag_type.3.filter.2.enable";
        public static string tagType3Filter1Offset = "tag.security.tag_type.3.filter.1.offset";
        public static string tagType3Filter2Offset = "tag.security.tag_type.3.filter.2.offset";
        public static string tagType3Filter1Value = "tag.security.tag_type.3.filter.1.value";
        public static string tagType3Filter2Value = "tag.security.tag_type.3.filter.2.value";
        public static string tagType3KeyIndexVersionOffset = "tag.security.tag_type.3.key_index_version_offset";
        public static string tagType3NumBlocks = "tag.security.tag_type.3.num_blocks";
        public static string tagType3PacketCounterEnable = "tag.security.tag_type.3.packet_counter_enable";
        public static string tagType3PacketCounterOffset = "tag.security.tag_type.3.packet_counter_offset";
        public static string tagType3PasswordAuthenticationEnable = "tag.security.tag_type.3.password_authentication_enable";
        public static string tagType3TidMask = "tag.security.tag_type.3.tid_mask";
        public static string tagType3TidSize = "tag.security.tag_type.3.tid_size";
        public static string tagType3TidValue = "tag.security.tag_type.3.tid_value";
        public static string tagType3UniqueId = "tag.security.tag_type.3.unique_id";
        public static string tagType3Version = "tag.security.tag_type.3.version";
        #endregion
        #region TagSecurity.TagType4.IndexVariableBegin
        /// <summary>
        /// Keys for tag type 4. The TagType4 properties keep no cached copy: every get rebuilds the
        /// key and queries the DataManager again, so a value changed elsewhere shows up on the next
        /// read.
        /// </summary>
        public static string tagType4BlockFlags = "tag.security.tag_type.4.block_flags";
        public static string tagType4BlockSize = "tag.security.tag_type.4.block_size";
        public static string tagType4EpcFlags = "tag.security.tag_type.4.epc_flags";
        public static string tagType4Filter1Enable = "tag.security.tag_type.4.filter.1.enable";
        public static string tagType4Filter2Enable = "tag.security.tag_type.4.filter.2.enable";
        public static string tagType4Filter1Offset = "tag.security.tag_type.4.filter.1.offset";
        public static string tagType4Filter2Offset = "tag.security.tag_type.4.filter.2.offset";
        public static string tagType4Filter1Value = "tag.security.tag_type.4.filter.1.value";
        public static string tagType4Filter2Value = "tag.security.tag_type.4.filter.2.value";
        public static string tagType4KeyIndexVersionOffset = "tag.security.tag_type.4.key_index_version_offset";
        public static string tagType4NumBlocks = "tag.security.tag_type.4.num_blocks";
        public static string tagType4PacketCounterEnable = "tag.security.tag_type.4.packet_counter_enable";
        public static string tagType4PacketCounterOffset = "tag.security.tag_type.4.packet_counter_offset";
        public static string tagType4PasswordAuthenticationEnable = "tag.security.tag_type.4.password_authentication_enable";
        public static string tagType4TidMask = "tag.security.tag_type.4.tid_mask";
        public static string tagType4TidSize = "tag.security.tag_type.4.tid_size";
        public static string tagType4TidValue = "tag.security.tag_type.4.tid_value";
        public static string tagType4UniqueId = "tag.security.tag_type.4.unique_id";
        public static string tagType4Version = "tag.security.tag_type.4.version";
        #endregion
        #region TagSecurity.TagType5.IndexVariableBegin
        /// <summary>
        /// Tag type 5 keys. These fields and the TagType5 properties are two independent spellings
        /// of the same names. One is written out in full here; the other is composed at run time
        /// from "tag.security.tag_type.", "5" and a suffix.
        /// </summary>
        public static string tagType5BlockFlags = "tag.security.tag_type.5.block_flags";
        public static string tagType5BlockSize = "tag.security.tag_type.5.block_size";
        public static string tagType5EpcFlags = "tag.security.tag_type.5.epc_flags";
        public static string tagType5Filter1Enable = "tag.security.tag_type.5.filter.1.enable";
        public static string tagType5Filter2Enable = "tag.security.tag_type.5.filter.2.enable";
        public static string tagType5Filter1Offset = "tag.security.tag_type.5.filter.1.offset";
        public static string tagType5Filter2Offset = "tag.security.tag_type.5.filter.2.offset";
        public static string tagType5Filter1Value = "tag.security.tag_type.5.filter.1.value";
        public static string tagType5Filter2Value = "tag.security.tag_type.5.filter.2.value";
        public static string tagType5KeyIndexVersionOffset = "tag.security.tag_type.5.key_index_version_offset";
        public static string tagType5NumBlocks = "tag.security.tag_type.5.num_blocks";
        public static string tagType5PacketCounterEnable = "tag.security.tag_type.5.packet_counter_enable";
        public static string tagType5PacketCounterOffset = "tag.security.tag_type.5.packet_counter_offset";
        public static string tagType5PasswordAuthenticationEnable = "tag.security.tag_type.5.password_authentication_enable";
        public static string tagType5TidMask = "tag.security.tag_type.5.tid_mask";
        public static string tagType5TidSize = "tag.security.tag_type.5.tid_size";
        public static string tagType5TidValue = "tag.security.tag_type.5.tid_value";
        public static string tagType5UniqueId = "tag.security.tag_type.5.unique_id";
        public static string tagType5Version = "tag.security.tag_type.5.version";
        #endregion
        #region TagSecurity.TagType6.IndexVariableBegin
        /// <summary>
        /// Tag type 6. Like every value in this class, key_index_version_offset and
        /// packet_counter_offset are read as strings. A caller that needs a number must parse the
        /// result and must also handle null, which the getter returns when the DataManager read
        /// throws.
        /// </summary>
        public static string tagType6BlockFlags = "tag.security.tag_type.6.block_flags";
        public static string tagType6BlockSize = "tag.security.tag_type.6.block_size";
        public static string tagType6EpcFlags = "tag.security.tag_type.6.epc_flags";
        public static string tagType6Filter1Enable = "tag.security.tag_type.6.filter.1.enable";
        public static string tagType6Filter2Enable = "tag.security.tag_type.6.filter.2.enable";
        public static string tagType6Filter1Offset = "tag.security.tag_type.6.filter.1.offset";
        public static string tagType6Filter2Offset = "tag.security.tag_type.6.filter.2.offset";
        public static string tagType6Filter1Value = "tag.security.tag_type.6.filter.1.value";
        public static string tagType6Filter2Value = "tag.security.tag_type.6.filter.2.value";
        public static string tagType6KeyIndexVersionOffset = "tag.security.tag_type.6.key_index_version_offset";
        public static string tagType6NumBlocks = "tag.security.tag_type.6.num_blocks";
        public static string tagType6PacketCounterEnable = "tag.security.tag_type.6.packet_counter_enable";
        public static string tagType6PacketCounterOffset = "tag.security.tag_type.6.packet_counter_offset";
        public static string tagType6PasswordAuthenticationEnable = "tag.security.tag_type.6.password_authentication_enable";
        public static string tagType6TidMask = "tag.security.tag_type.6.tid_mask";
        public static string tagType6TidSize = "tag.security.tag_type.6.tid_size";
        public static string tagType6TidValue = "tag.security.tag_type.6.tid_value";
        public static string tagType6UniqueId = "tag.security.tag_type.6.unique_id";
        public static string tagType6Version = "tag.security.tag_type.6.version";
        #endregion
        #region TagSecurity.TagType7.IndexVariableBegin
        /// <summary>
        /// Tag type 7. Its tid_mask, tid_size and tid_value keys are exposed only through read-only
        /// properties. To change one, a caller passes "7" and the suffix to SetTagSecurityVariable,
        /// which builds the same key.
        /// </summary>
        public static string tagType7BlockFlags = "tag.security.tag_type.7.block_flags";
        public static string tagType7BlockSize = "tag.security.tag_type.7.block_size";
        public static string tagType7EpcFlags = "tag.security.tag_type.7.epc_flags";
        public static string tagType7Filter1Enable = "tag.security.tag_type.7.filter.1.enable";
        public static string tagType7Filter2Enable = "tag.security.tag_type.7.filter.2.enable";
        public static string tagType7Filter1Offset = "tag.security.tag_type.7.filter.1.offset";
        public static string tagType7Filter2Offset = "tag.security.tag_type.7.filter.2.offset";
        public static string tagType7Filter1Value = "tag.security.tag_type.7.filter.1.value";
        public static string tagType7Filter2Value = "tag.security.tag_type.7.filter.2.value";
        public static string tagType7KeyIndexVersionOffset = "tag.security.tag_type.7.key_index_version_offset";
        public static string tagType7NumBlocks = "tag.security.tag_type.7.num_blocks";
        public static string tagType7PacketCounterEnable = "tag.security.tag_type.7.packet_counter_enable";
        public static string tagType7PacketCounterOffset = "tag.security.tag_type.7.packet_counter_offset";
        public static string tagType7PasswordAuthenticationEnable = "tag.security.tag_type.7.password_authentication_enable";
        public static string tagType7TidMask = "tag.security.tag_type.7.tid_mask";
        public static string tagType7TidSize = "tag.security.tag_type.7.tid_size";
        public static string tagType7TidValue = "tag.security.tag_type.7.tid_value";
        public static string tagType7UniqueId = "tag.security.tag_type.7.unique_id";
        public static string tagType7Version = "tag.security.tag_type.7.version";
        #endregion
        #region TagSecurity.TagType8.IndexVariableBegin
        /// <summary>
        /// Tag type 8. block_flags, block_size and num_blocks are separate keys, and this class
        /// derives nothing from them. For instance, it does not multiply block_size by num_blocks
        /// or compare either with the data passed to WriteUserData.
        /// </summary>
        public static string tagType8BlockFlags = "tag.security.tag_type.8.block_flags";
        public static string tagType8BlockSize = "tag.security.tag_type.8.block_size";
        public static string tagType8EpcFlags = "tag.security.tag_type.8.epc_flags";
        public static string tagType8Filter1Enable = "tag.security.tag_type.8.filter.1.enable";
        public static string tagType8Filter2Enable = "tag.security.tag_type.8.filter.2.enable";
        public static string tagType8Filter1Offset = "tag.security.tag_type.8.filter.1.offset";
        public static string tagType8Filter2Offset = "tag.security.tag_type.8.filter.2.offset";
        public static string tagType8Filter1Value = "tag.security.tag_type.8.filter.1.value";
        public static string tagType8Filter2Value = "tag.security.tag_type.8.filter.2.value";
        public static string tagType8KeyIndexVersionOffset = "tag.security.tag_type.8.key_index_version_offset";
        public static string tagType8NumBlocks = "tag.security.tag_type.8.num_blocks";
        public static string tagType8PacketCounterEnable = "tag.security.tag_type.8.packet_counter_enable";
        public static string tagType8PacketCounterOffset = "tag.security.tag_type.8.packet_counter_offset";
        public static string tagType8PasswordAuthenticationEnable = "tag.security.tag_type.8.password_authentication_enable";
        public static string tagType8TidMask = "tag.security.tag_type.8.tid_mask";
        public static string tagType8TidSize = "tag.security.tag_type.8.tid_size";
        public static string tagType8TidValue = "tag.security.tag_type.8.tid_value";
        public static string tagType8UniqueId = "tag.security.tag_type.8.unique_id";
        public static string tagType8Version = "tag.security.tag_type.8.version";
        #endregion
        #region TagSecurity.TagType9.IndexVariableBegin
        /// <summary>
        /// Tag type 9 is the last single-digit index. Its keys are one character shorter than those
        /// from 10 onward, for example "tag.security.tag_type.9.version" against
        /// "tag.security.tag_type.10.version".
        /// </summary>
        public static string tagType9BlockFlags = "tag.security.tag_type.9.block_flags";
        public static string tagType9BlockSize = "tag.security.tag_type.9.block_size";
        public static string tagType9EpcFlags = "tag.security.tag_type.9.epc_flags";
        public static string tagType9Filter1Enable = "tag.security.tag_type.9.filter.1.enable";
        public static string tagType9Filter2Enable = "tag.security.tag_type.9.filter.2.enable";
        public static string tagType9Filter1Offset = "tag.security.tag_type.9.filter.1.offset";
        public static string tagType9Filter2Offset = "tag.security.tag_type.9.filter.2.offset";
        public static string tagType9Filter1Value = "tag.security.tag_type.9.filter.1.value";
        public static string tagType9Filter2Value = "tag.security.tag_type.9.filter.2.value";
        public static string tagType9KeyIndexVersionOffset = "tag.security.tag_type.9.key_index_version_offset";
        public static string tagType9NumBlocks = "tag.security.tag_type.9.num_blocks";
        public static string tagType9PacketCounterEnable = "tag.security.tag_type.9.packet_counter_enable";
        public static string tagType9PacketCounterOffset = "tag.security.tag_type.9.packet_counter_offset";
        public static string tagType9PasswordAuthenticationEnable = "tag.security.tag_type.9.password_authentication_enable";
        public static string tagType9TidMask = "tag.security.tag_type.9.tid_mask";
        public static string tagType9TidSize = "tag.security.tag_type.9.tid_size";
        public static string tagType9TidValue = "tag.security.tag_type.9.tid_value";
        public static string tagType9UniqueId = "tag.security.tag_type.9.unique_id";
        public static string tagType9Version = "tag.security.tag_type.9.version";
        #endregion
        #region TagSecurity.TagType10.IndexVariableBegin
        /// <summary>
        /// Tag type 10 is the first two-digit index. The TagType10 properties pass the literal "10"
        /// and produce keys such as "tag.security.tag_type.10.epc_flags". GetTagSecurityVariable
        /// applies no padding or number formatting of its own.
        /// </summary>
        public static string tagType10BlockFlags = "tag.security.tag_type.10.block_flags";
        public static string tagType10BlockSize = "tag.security.tag_type.10.block_size";
        public static string tagType10EpcFlags = "tag.security.tag_type.10.epc_flags";
        public static string tagType10Filter1Enable = "tag.security.tag_type.10.filter.1.enable";
        public static string tagType10Filter2Enable = "tag.security.tag_type.10.filter.2.enable";
        public static string tagType10Filter1Offset = "tag.security.tag_type.10.filter.1.offset";
        public static string tagType10Filter2Offset = "tag.security.tag_type.10.filter.2.offset";
        public static string tagType10Filter1Value = "tag.security.tag_type.10.filter.1.value";
        public static string tagType10Filter2Value = "tag.security.tag_type.10.filter.2.value";
        public static string tagType10KeyIndexVersionOffset = "tag.security.tag_type.10.key_index_version_offset";
        public static string tagType10NumBlocks = "tag.security.tag_type.10.num_blocks";
        public static string tagType10PacketCounterEnable = "tag.security.tag_type.10.packet_counter_enable";
        public static string tagType10PacketCounterOffset = "tag.security.tag_type.10.packet_counter_offset";
        public static string tagType10PasswordAuthenticationEnable = "tag.security.tag_type.10.password_authentication_enable";
        public static string tagType10TidMask = "tag.security.tag_type.10.tid_mask";
        public static string tagType10TidSize = "tag.security.tag_type.10.tid_size";
        public static string tagType10TidValue = "tag.security.tag_type.10.tid_value";
        public static string tagType10UniqueId = "tag.security.tag_type.10.unique_id";
        public static string tagType10Version = "tag.security.tag_type.10.version";
        #endregion
        #region TagSecurity.TagType11.IndexVariableBegin
        /// <summary>
        /// Tag type 11. Each tag type carries six filter keys, "filter.1.enable" through
        /// "filter.2.value", and each is read by its own getter. Callers get six strings, not a
        /// filter object.
        /// </summary>
        public static string tagType11BlockFlags = "tag.security.tag_type.11.block_flags";
        public static string tagType11BlockSize = "tag.security.tag_type.11.block_size";
        public static string tagType11EpcFlags = "tag.security.tag_type.11.epc_flags";
        public static string tagType11Filter1Enable = "tag.security.tag_type.11.filter.1.enable";
        public static string tagType11Filter2Enable = "tag.security.tag_type.11.filter.2.enable";
        public static string tagType11Filter1Offset = "tag.security.tag_type.11.filter.1.offset";
        public static string tagType11Filter2Offset = "tag.security.tag_type.11.filter.2.offset";
        public static string tagType11Filter1Value = "tag.security.tag_type.11.filter.1.value";
        public static string tagType11Filter2Value = "tag.security.tag_type.11.filter.2.value";
        public static string tagType11KeyIndexVersionOffset = "tag.security.tag_type.11.key_index_version_offset";
        public static string tagType11NumBlocks = "tag.security.tag_type.11.num_blocks";
        public static string tagType11PacketCounterEnable = "tag.security.tag_type.11.packet_counter_enable";
        public static string tagType11PacketCounterOffset = "tag.security.tag_type.11.packet_counter_offset";
        public static string tagType11PasswordAuthenticationEnable = "tag.security.tag_type.11.password_authentication_enable";
        public static string tagType11TidMask = "tag.security.tag_type.11.tid_mask";
        public static string tagType11TidSize = "tag.security.tag_type.11.tid_size";
        public static string tagType11TidValue = "tag.security.tag_type.11.tid_value";
        public static string tagType11UniqueId = "tag.security.tag_type.11.unique_id";
        public static string tagType11Version = "tag.security.tag_type.11.version";
        #endregion
        #region TagSecurity.TagType12.IndexVariableBegin
        /// <summary>
        /// Tag type 12, with the same nineteen suffixes as every other block and the index segment
        /// "12".
        /// </summary>
        public static string tagType12BlockFlags = "tag.security.tag_type.12.block_flags";
        public static string tagType12BlockSize = "tag.security.tag_type.12.block_size";
        public static string tagType12EpcFlags = "tag.security.tag_type.12.epc_flags";
        public static string tagType12Filter1Enable = "tag.security.tag_type.12.filter.1.enable";
        public static string tagType12Filter2Enable = "tag.security.tag_type.12.filter.2.enable";
        public static string tagType12Filter1Offset = "tag.security.tag_type.12.filter.1.offset";
        public static string tagType12Filter2Offset = "tag.security.tag_type.12.filter.2.offset";
        public static string tagType12Filter1Value = "tag.security.tag_type.12.filter.1.value";
        public static string tagType12Filter2Value = "tag.security.tag_type.12.filter.2.value";
        public static string tagType12KeyIndexVersionOffset = "tag.security.tag_type.12.key_index_version_offset";
        public static string tagType12NumBlocks = "tag.security.tag_type.12.num_blocks";
        public static string tagType12PacketCounterEnable = "tag.security.tag_type.12.packet_counter_enable";
        public static string tagType12PacketCounterOffset = "tag.security.tag_type.12.packet_counter_offset";
        public static string tagType12PasswordAuthenticationEnable = "tag.security.tag_type.12.password_authentication_enable";
        public static string tagType12TidMask = "tag.security.tag_type.12.tid_mask";
        public static string tagType12TidSize = "tag.security.tag_type.12.tid_size";
        public static string tagType12TidValue = "tag.security.tag_type.12.tid_value";
        public static string tagType12UniqueId = "tag.security.tag_type.12.unique_id";
        public static string tagType12Version = "tag.security.tag_type.12.version";
        #endregion
        #region TagSecurity.TagType13.IndexVariableBegin
        /// <summary>
        /// Tag type 13. As in the other blocks, the unique_id key is the only one whose property
        /// converts the stored text before returning it.
        /// </summary>
        public static string tagType13BlockFlags = "tag.security.tag_type.13.block_flags";
        public static string tagType13BlockSize = "tag.security.tag_type.13.block_size";
        public static string tagType13EpcFlags = "tag.security.tag_type.13.epc_flags";
        public static string tagType13Filter1Enable = "tag.security.tag_type.13.filter.1.enable";
        public static string tagType13Filter2Enable = "tag.security.tag_type.13.filter.2.enable";
        public static string tagType13Filter1Offset = "tag.security.tag_type.13.filter.1.offset";
        public static string tagType13Filter2Offset = "tag.security.tag_type.13.filter.2.offset";
        public static string tagType13Filter1Value = "tag.security.tag_type.13.filter.1.value";
        public static string tagType13Filter2Value = "tag.security.tag_type.13.filter.2.value";
        public static string tagType13KeyIndexVersionOffset = "tag.security.tag_type.13.key_index_version_offset";
        public static string tagType13NumBlocks = "tag.security.tag_type.13.num_blocks";
        public static string tagType13PacketCounterEnable = "tag.security.tag_type.13.packet_counter_enable";
        public static string tagType13PacketCounterOffset = "tag.security.tag_type.13.packet_counter_offset";
        public static string tagType13PasswordAuthenticationEnable = "tag.security.tag_type.13.password_authentication_enable";
        public static string tagType13TidMask = "tag.security.tag_type.13.tid_mask";
        public static string tagType13TidSize = "tag.security.tag_type.13.tid_size";
        public static string tagType13TidValue = "tag.security.tag_type.13.tid_value";
        public static string tagType13UniqueId = "tag.security.tag_type.13.unique_id";
        public static string tagType13Version = "tag.security.tag_type.13.version";
        #endregion
        #region TagSecurity.TagType14.IndexVariableBegin
        /// <summary>
        /// Tag type 14. Every key in this block can be written only through
        /// SetTagSecurityVariable("14", suffix, value), because the TagType14 properties define no
        /// setter.
        /// </summary>
        public static string tagType14BlockFlags = "tag.security.tag_type.14.block_flags";
        public static string tagType14BlockSize = "tag.security.tag_type.14.block_size";
        public static string tagType14EpcFlags = "tag.security.tag_type.14.epc_flags";
        public static string tagType14Filter1Enable = "tag.security.tag_type.14.filter.1.enable";
        public static string tagType14Filter2Enable = "tag.security.tag_type.14.filter.2.enable";
        public static string tagType14Filter1Offset = "tag.security.tag_type.14.filter.1.offset";
        public static string tagType14Filter2Offset = "tag.security.tag_type.14.filter.2.offset";
        public static string tagType14Filter1Value = "tag.security.tag_type.14.filter.1.value";
        public static string tagType14Filter2Value = "tag.security.tag_type.14.filter.2.value";
        public static string tagType14KeyIndexVersionOffset = "tag.security.tag_type.14.key_index_version_offset";
        public static string tagType14NumBlocks = "tag.security.tag_type.14.num_blocks";
        public static string tagType14PacketCounterEnable = "tag.security.tag_type.14.packet_counter_enable";
        public static string tagType14PacketCounterOffset = "tag.security.tag_type.14.packet_counter_offset";
        public static string tagType14PasswordAuthenticationEnable = "tag.security.tag_type.14.password_authentication_enable";
        public static string tagType14TidMask = "tag.security.tag_type.14.tid_mask";
        public static string tagType14TidSize = "tag.security.tag_type.14.tid_size";
        public static string tagType14TidValue = "tag.security.tag_type.14.tid_value";
        public static string tagType14UniqueId = "tag.security.tag_type.14.unique_id";
        public static string tagType14Version = "tag.security.tag_type.14.version";
        #endregion
        #region TagSecurity.TagType15.IndexVariableBegin
        /// <summary>
        /// Tag type 15, again nineteen keys following the "tag.security.tag_type.15." prefix.
        /// </summary>
        public static string tagType15BlockFlags = "tag.security.tag_type.15.block_flags";
        public static string tagType15BlockSize = "tag.security.tag_type.15.block_size";
        public static string tagType15EpcFlags = "tag.security.tag_type.15.epc_flags";
        public static string tagType15Filter1Enable = "tag.security.tag_type.15.filter.1.enable";
        public static string tagType15Filter2Enable = "tag.security.tag_type.15.filter.2.enable";
        public static string tagType15Filter1Offset = "tag.security.tag_type.15.filter.1.offset";
        public static string tagType15Filter2Offset = "tag.security.tag_type.15.filter.2.offset";
        public static string tagType15Filter1Value = "tag.security.tag_type.15.filter.1.value";
        public static string tagType15Filter2Value = "tag.security.tag_type.15.filter.2.value";
        public static string tagType15KeyIndexVersionOffset = "tag.security.tag_type.15.key_index_version_offset";
        public static string tagType15NumBlocks = "tag.security.tag_type.15.num_blocks";
        public static string tagType15PacketCounterEnable = "tag.security.tag_type.15.packet_counter_enable";
        public static string tagType15PacketCounterOffset = "tag.security.tag_type.15.packet_counter_offset";
        public static string tagType15PasswordAuthenticationEnable = "tag.security.tag_type.15.password_authentication_enable";
        public static string tagType15TidMask = "tag.security.tag_type.15.tid_mask";
        public static string tagType15TidSize = "tag.security.tag_type.15.tid_size";
        public static string tagType15TidValue = "tag.security.tag_type.15.tid_value";
        public static string tagType15UniqueId = "tag.security.tag_type.15.unique_id";
        public static string tagType15Version = "tag.security.tag_type.15.version";
        #endregion
        #region TagSecurity.TagType16.IndexVariableBegin
        /// <summary>
        /// Tag type 16 is the highest index with named fields and properties.
        /// GetTagSecurityVariable itself puts no upper bound on the index, so a caller passing "17"
        /// sends "tag.security.tag_type.17.block_flags" to the DataManager, and the outcome is
        /// decided there.
        /// </summary>
        public static string tagType16BlockFlags = "tag.security.tag_type.16.block_flags";
        public static string tagType16BlockSize = "tag.security.tag_type.16.block_size";
        public static string tagType16EpcFlags = "tag.security.tag_type.16.epc_flags";
        public static string tagType16Filter1Enable = "tag.security.tag_type.16.filter.1.enable";
        public static string tagType16Filter2Enable = "tag.security.tag_type.16.filter.2.enable";
        public static string tagType16Filter1Offset = "tag.security.tag_type.16.filter.1.offset";
        public static string tagType16Filter2Offset = "tag.security.tag_type.16.filter.2.offset";
        public static string tagType16Filter1Value = "tag.security.tag_type.16.filter.1.value";
        public static string tagType16Filter2Value = "tag.security.tag_type.16.filter.2.value";
        public static string tagType16KeyIndexVersionOffset = "tag.security.tag_type.16.key_index_version_offset";
        public static string tagType16NumBlocks = "tag.security.tag_type.16.num_blocks";
        public static string tagType16PacketCounterEnable = "tag.security.tag_type.16.packet_counter_enable";
        public static string tagType16PacketCounterOffset = "tag.security.tag_type.16.packet_counter_offset";
        public static string tagType16PasswordAuthenticationEnable = "tag.security.tag_type.16.password_authentication_enable";
        public static string tagType16TidMask = "tag.security.tag_type.16.tid_mask";
        public static string tagType16TidSize = "tag.security.tag_type.16.tid_size";
        public static string tagType16TidValue = "tag.security.tag_type.16.tid_value";
        public static string tagType16UniqueId = "tag.security.tag_type.16.unique_id";
        public static string tagType16Version = "tag.security.tag_type.16.version";
        #endregion
        /// <summary>
        /// Reader-wide keys resume after the tag-type blocks. The TidAuthenticationEnable property
        /// composes this same text through the null tag-type path.
        /// </summary>
        public static string tidAuthenticationEnable = "tag.security.tid_authentication_enable";
        /// <summary>
        /// Reader-wide companion of rssi_threshold, read and written through WaitForRssiThreshold.
        /// </summary>
        public static string waitForRssiThreshold = "tag.security.wait_for_rssi_threshold";
        /// <summary>
        /// Counterpart of readRetries. Both are strings, so a retry count of 3 travels as "3" and
        /// is not range-checked here.
        /// </summary>
        public static string writeRetries = "tag.security.write_retries";
        #region Unique Id Ids
        /// <summary>
        /// Text forms of UniqueIdTypes, stored in enum order. ConvertToUniqueIdTypes returns the
        /// array index cast to the enum, so "tid" at index 0 becomes TID (0) and "uii" at index 1
        /// becomes UII (1). Reordering this array without the enum would swap the results.
        /// Appending a third string would make it convert to 2, which is INVALID.
        /// </summary>
        private static string[] _uniqueIdTypes = { "tid", "uii" };
        #endregion
        #endregion

        #region Methods
        #region Full Name Methods
        /// <summary>
        /// Full command names passed to m_dataManager.Exec by the wrappers below. Unlike settings,
        /// commands are never composed from parts; each wrapper sends one of these strings verbatim
        /// along with its NameValueCollection of arguments.
        /// </summary>
        public static string keyMgmtImportKeys = "tag.security.key_mgmt.import_keys";
        public static string readUserData = "tag.security.read_user_data";
        /// <summary>
        /// Login and logout are separate commands. This class keeps no record of which one ran
        /// last.
        /// </summary>
        public static string secureReaderLogin = "tag.security.secure_reader.login";
        public static string secureReaderLogout = "tag.security.secure_reader.logout";
        public static string secureReaderResetSecureNode = "tag.security.secure_reader.reset_secure_node";
        public static string secureReaderSetPwd = "tag.security.secure_reader.set_pwd";
        public static string secureReaderSetSecureNode = "tag.security.secure_reader.set_secure_node";
        /// <summary>
        /// A single command name serves every tag type: TagTypeClear passes the index as a
        /// parameter rather than embedding it in the name, as the setting keys do.
        /// </summary>
        public static string tagTypeClear = "tag.security.tag_type.clear";
        /// <summary>
        /// Sent by WriteId; its three parameters are named new_tag_id, tag_id and antenna.
        /// </summary>
        public static string writeId = "tag.security.write_id";
        public static string writeUserData = "tag.security.write_user_data";
        #endregion
        #endregion

        #region Variable Getter/Setters
        #region TagSecurity.VariableGetterSetter
        /// <summary>
        /// Reader-wide read/write setting. Passing null as tagType selects the short key form, so
        /// get reads "tag.security.authentication_handle_timeout". Get returns null if the
        /// DataManager read throws and keeps the message in m_lastErrorMessage. Set lets any
        /// exception from the DataManager escape, so callers that must survive a rejected value
        /// need their own try/catch around the assignment.
        /// </summary>
        public string AuthenticationHandleTimeout
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.AuthenticationHandleTimeout); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.AuthenticationHandleTimeout, value); }
        }
        /// <summary>
        /// Same null-tag-type pattern with suffix "enable_priority". No conversion to bool takes
        /// place; callers receive and supply the raw text.
        /// </summary>
        public string EnablePriority
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.EnablePriority); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.EnablePriority, value); }
        }
        /// <summary>
        /// Key "tag.security.log_errors". A null result may mean a failed read rather than an empty
        /// value, and only m_lastErrorMessage shows which.
        /// </summary>
        public string LogErrors
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.LogErrors); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.LogErrors, value); }
        }
        /// <summary>
        /// Global packet counter switch. This property and TagType1PacketCounterEnable read
        /// different keys, "tag.security.packet_counter_enable" and
        /// "tag.security.tag_type.1.packet_counter_enable", even though both use the
        /// PacketCounterEnable suffix.
        /// </summary>
        public string PacketCounterEnable
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.PacketCounterEnable); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.PacketCounterEnable, value); }
        }
        /// <summary>
        /// Reader-wide password authentication switch. It is distinct from the per-type
        /// TagTypeNPasswordAuthenticationEnable keys, which share its suffix but carry an index
        /// segment.
        /// </summary>
        public string PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable, value); }
        }
        /// <summary>
        /// The setter forwards value unchanged, including null; what storing null does is left to
        /// DataManager.Set.
        /// </summary>
        public string ReadRetries
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.ReadRetries); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.ReadRetries, value); }
        }
        /// <summary>
        /// Key "tag.security.rssi_threshold", exchanged as text.
        /// </summary>
        public string RssiThreshold
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.RssiThreshold); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.RssiThreshold, value); }
        }
        /// <summary>
        /// The dotted suffix "secure_reader.enable_security" lands directly after "tag.security.".
        /// This yields the same key as the static field secureReaderEnableSecurity, though this
        /// property never reads that field.
        /// </summary>
        public string SecureReaderEnableSecurity
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.SecureReaderEnableSecurity); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.SecureReaderEnableSecurity, value); }
        }
        #region TagSecurity.VariableGetterSetter.TagType1
        /// <summary>
        /// Per-type properties expose only a getter. The index is the string literal "1", so the
        /// key is "tag.security.tag_type.1.block_flags". Writing it requires
        /// SetTagSecurityVariable("1", TagSecurityVariables.BlockFlags, value).
        /// </summary>
        public string TagType1BlockFlags
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType1BlockSize
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType1EpcFlags
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        /// <summary>
        /// Filter 1 of tag type 1. The suffix "filter.1.enable" already contains the filter number,
        /// so the getter needs only the tag-type index and reads
        /// "tag.security.tag_type.1.filter.1.enable".
        /// </summary>
        public string TagType1Filter1Enable
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType1Filter2Enable
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType1Filter1Offset
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType1Filter2Offset
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType1Filter1Value
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType1Filter2Value
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        /// <summary>
        /// Returns the offset as text, for example whatever string is stored under
        /// "tag.security.tag_type.1.key_index_version_offset". No numeric parsing happens here.
        /// </summary>
        public string TagType1KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType1NumBlocks
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType1PacketCounterEnable
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType1PacketCounterOffset
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType1PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType1TidMask
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType1TidSize
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType1TidValue
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.TidValue); }
        }
        /// <summary>
        /// Unlike its neighbours, this getter returns an enum. It reads the raw text and maps null
        /// or empty to INVALID before calling ConvertToUniqueIdTypes. A failed read therefore looks
        /// the same as an unknown value, and m_lastErrorMessage is where the failure message is
        /// kept.
        /// </summary>
        public TagSecurity.UniqueIdTypes TagType1UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.UniqueId);
                // Example: a stored "uii" skips this branch and converts to UII. A stored "", or
                // the null from a failed read, returns INVALID here. The later comparison is exact
                // and case-sensitive, so "TID" also ends up as INVALID.
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType1Version
        {
            get { return GetTagSecurityVariable("1", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType2
        /// <summary>
        /// Tag type 2 getters differ from tag type 1 only in the literal "2". Both sets of keys
        /// exist under the same naming scheme, so a literal left as "1" in one of these would
        /// quietly read tag type 1's value with no error.
        /// </summary>
        public string TagType2BlockFlags
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType2BlockSize
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType2EpcFlags
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType2Filter1Enable
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType2Filter2Enable
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType2Filter1Offset
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType2Filter2Offset
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType2Filter1Value
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType2Filter2Value
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType2KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType2NumBlocks
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType2PacketCounterEnable
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType2PacketCounterOffset
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType2PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType2TidMask
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType2TidSize
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType2TidValue
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.TidValue); }
        }
        /// <summary>
        /// Same text-to-enum mapping as TagType1UniqueId, applied to key
        /// "tag.security.tag_type.2.unique_id".
        /// </summary>
        public TagSecurity.UniqueIdTypes TagType2UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType2Version
        {
            get { return GetTagSecurityVariable("2", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType3
        /// <summary>
        /// Each get is a fresh DataManager read. Reading several TagType3 properties in a row makes
        /// several separate lookups, with nothing tying them to one consistent snapshot.
        /// </summary>
        public string TagType3BlockFlags
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType3BlockSize
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType3EpcFlags
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType3Filter1Enable
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType3Filter2Enable
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType3Filter1Offset
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType3Filter2Offset
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType3Filter1Value
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType3Filter2Value
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType3KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType3NumBlocks
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType3PacketCounterEnable
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType3PacketCounterOffset
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType3PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType3TidMask
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType3TidSize
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType3TidValue
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.TidValue); }
        }
        /// <summary>
        /// Reads "tag.security.tag_type.3.unique_id". Null and empty short-circuit to INVALID; any
        /// other text goes through ConvertToUniqueIdTypes.
        /// </summary>
        public TagSecurity.UniqueIdTypes TagType3UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType3Version
        {
            get { return GetTagSecurityVariable("3", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType4
        /// <summary>
        /// Null from any tag type 4 getter means either the DataManager returned null or its Get
        /// threw. In the second case, m_lastErrorMessage has been overwritten with the exception
        /// message.
        /// </summary>
        public string TagType4BlockFlags
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType4BlockSize
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType4EpcFlags
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType4Filter1Enable
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType4Filter2Enable
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType4Filter1Offset
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType4Filter2Offset
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType4Filter1Value
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType4Filter2Value
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        /// <summary>
        /// Key "tag.security.tag_type.4.key_index_version_offset", returned as text; turning it
        /// into an offset is the caller's job.
        /// </summary>
        public string TagType4KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType4NumBlocks
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType4PacketCounterEnable
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType4PacketCounterOffset
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType4PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType4TidMask
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType4TidSize
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType4TidValue
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.TidValue); }
        }
        public TagSecurity.UniqueIdTypes TagType4UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType4Version
        {
            get { return GetTagSecurityVariable("4", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType5
        /// <summary>
        /// The index is a literal inside each property, so a caller choosing the tag type at run
        /// time cannot use these getters. It must call GetTagSecurityVariable with the index text,
        /// for example GetTagSecurityVariable(i.ToString(), TagSecurityVariables.BlockFlags).
        /// </summary>
        public string TagType5BlockFlags
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType5BlockSize
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType5EpcFlags
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType5Filter1Enable
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType5Filter2Enable
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType5Filter1Offset
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType5Filter2Offset
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType5Filter1Value
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType5Filter2Value
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType5KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType5NumBlocks
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType5PacketCounterEnable
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType5PacketCounterOffset
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType5PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType5TidMask
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType5TidSize
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType5TidValue
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.TidValue); }
        }
        /// <summary>
        /// Same UniqueId mapping for tag type 5; the result is INVALID unless the stored text is
        /// exactly "tid" or "uii".
        /// </summary>
        public TagSecurity.UniqueIdTypes TagType5UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType5Version
        {
            get { return GetTagSecurityVariable("5", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType6
        /// <summary>
        /// Tag type 6 getters take no arguments and return the raw string. For a key with no value,
        /// they return whatever DataManager.Get yields, unmodified.
        /// </summary>
        public string TagType6BlockFlags
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType6BlockSize
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType6EpcFlags
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType6Filter1Enable
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType6Filter2Enable
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType6Filter1Offset
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType6Filter2Offset
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType6Filter1Value
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType6Filter2Value
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType6KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType6NumBlocks
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType6PacketCounterEnable
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType6PacketCounterOffset
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType6PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType6TidMask
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType6TidSize
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType6TidValue
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.TidValue); }
        }
        public TagSecurity.UniqueIdTypes TagType6UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType6Version
        {
            get { return GetTagSecurityVariable("6", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType7
        /// <summary>
        /// Tag type 7. A caller that compares a getter's text with an expected value will count a
        /// failed read as a mismatch unless it checks for null first.
        /// </summary>
        public string TagType7BlockFlags
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType7BlockSize
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType7EpcFlags
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType7Filter1Enable
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType7Filter2Enable
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType7Filter1Offset
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType7Filter2Offset
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType7Filter1Value
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType7Filter2Value
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType7KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType7NumBlocks
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType7PacketCounterEnable
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType7PacketCounterOffset
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType7PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType7TidMask
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType7TidSize
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType7TidValue
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.TidValue); }
        }
        /// <summary>
        /// Reads "tag.security.tag_type.7.unique_id" and converts it. An unrecognized value and a
        /// failed read both come back as INVALID.
        /// </summary>
        public TagSecurity.UniqueIdTypes TagType7UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType7Version
        {
            get { return GetTagSecurityVariable("7", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType8
        /// <summary>
        /// Tag type 8; for example, TagType8NumBlocks reads "tag.security.tag_type.8.num_blocks".
        /// Every getter in the block follows this pattern with its own suffix.
        /// </summary>
        public string TagType8BlockFlags
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType8BlockSize
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType8EpcFlags
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType8Filter1Enable
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType8Filter2Enable
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType8Filter1Offset
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType8Filter2Offset
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType8Filter1Value
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType8Filter2Value
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType8KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType8NumBlocks
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType8PacketCounterEnable
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType8PacketCounterOffset
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType8PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType8TidMask
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType8TidSize
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType8TidValue
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.TidValue); }
        }
        public TagSecurity.UniqueIdTypes TagType8UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType8Version
        {
            get { return GetTagSecurityVariable("8", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType9
        /// <summary>
        /// Tag type 9, single-digit index "9". The getters add nothing beyond composing the key and
        /// returning the read.
        /// </summary>
        public string TagType9BlockFlags
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType9BlockSize
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType9EpcFlags
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType9Filter1Enable
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType9Filter2Enable
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType9Filter1Offset
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType9Filter2Offset
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType9Filter1Value
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType9Filter2Value
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType9KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType9NumBlocks
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType9PacketCounterEnable
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType9PacketCounterOffset
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType9PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType9TidMask
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType9TidSize
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType9TidValue
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.TidValue); }
        }
        public TagSecurity.UniqueIdTypes TagType9UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType9Version
        {
            get { return GetTagSecurityVariable("9", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType10
        /// <summary>
        /// The index literal is "10". Tag type 1 uses "1", not "01", so the keys of the two never
        /// overlap.
        /// </summary>
        public string TagType10BlockFlags
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType10BlockSize
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType10EpcFlags
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType10Filter1Enable
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType10Filter2Enable
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType10Filter1Offset
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType10Filter2Offset
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType10Filter1Value
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType10Filter2Value
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType10KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType10NumBlocks
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType10PacketCounterEnable
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType10PacketCounterOffset
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType10PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType10TidMask
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType10TidSize
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType10TidValue
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.TidValue); }
        }
        /// <summary>
        /// Tag type 10 unique id; same null-or-empty check before conversion as in every UniqueId
        /// getter here.
        /// </summary>
        public TagSecurity.UniqueIdTypes TagType10UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType10Version
        {
            get { return GetTagSecurityVariable("10", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType11
        /// <summary>
        /// Tag type 11 getters. Like the other per-type blocks, they cannot write;
        /// SetTagSecurityVariable("11", suffix, value) is the write path.
        /// </summary>
        public string TagType11BlockFlags
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType11BlockSize
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType11EpcFlags
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType11Filter1Enable
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType11Filter2Enable
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType11Filter1Offset
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType11Filter2Offset
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType11Filter1Value
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType11Filter2Value
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType11KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType11NumBlocks
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType11PacketCounterEnable
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType11PacketCounterOffset
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType11PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType11TidMask
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType11TidSize
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType11TidValue
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.TidValue); }
        }
        public TagSecurity.UniqueIdTypes TagType11UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType11Version
        {
            get { return GetTagSecurityVariable("11", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType12
        /// <summary>
        /// Tag type 12. The two filters' enable, offset and value are six separate reads, e.g.
        /// "tag.security.tag_type.12.filter.2.value" for Filter2Value.
        /// </summary>
        public string TagType12BlockFlags
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType12BlockSize
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType12EpcFlags
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType12Filter1Enable
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType12Filter2Enable
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType12Filter1Offset
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType12Filter2Offset
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType12Filter1Value
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType12Filter2Value
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType12KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType12NumBlocks
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType12PacketCounterEnable
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType12PacketCounterOffset
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType12PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType12TidMask
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType12TidSize
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType12TidValue
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.TidValue); }
        }
        public TagSecurity.UniqueIdTypes TagType12UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType12Version
        {
            get { return GetTagSecurityVariable("12", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType13
        /// <summary>
        /// Tag type 13 getters, index literal "13".
        /// </summary>
        public string TagType13BlockFlags
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType13BlockSize
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType13EpcFlags
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType13Filter1Enable
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType13Filter2Enable
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType13Filter1Offset
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType13Filter2Offset
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType13Filter1Value
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType13Filter2Value
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType13KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType13NumBlocks
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType13PacketCounterEnable
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType13PacketCounterOffset
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType13PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        /// <summary>
        /// Mask, size and value for one tag type are three separate reads. Because they are not
        /// fetched together, a change between two reads can yield a mix of old and new values.
        /// </summary>
        public string TagType13TidMask
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType13TidSize
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType13TidValue
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.TidValue); }
        }
        public TagSecurity.UniqueIdTypes TagType13UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType13Version
        {
            get { return GetTagSecurityVariable("13", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType14
        /// <summary>
        /// Tag type 14 getters. Each returns null on a caught DataManager exception, never throwing
        /// to the caller.
        /// </summary>
        public string TagType14BlockFlags
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType14BlockSize
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType14EpcFlags
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType14Filter1Enable
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType14Filter2Enable
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType14Filter1Offset
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType14Filter2Offset
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType14Filter1Value
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType14Filter2Value
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType14KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType14NumBlocks
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType14PacketCounterEnable
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType14PacketCounterOffset
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType14PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType14TidMask
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType14TidSize
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType14TidValue
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.TidValue); }
        }
        public TagSecurity.UniqueIdTypes TagType14UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType14Version
        {
            get { return GetTagSecurityVariable("14", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType15
        /// <summary>
        /// Tag type 15 getters, keys "tag.security.tag_type.15." plus the suffix.
        /// </summary>
        public string TagType15BlockFlags
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType15BlockSize
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType15EpcFlags
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType15Filter1Enable
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType15Filter2Enable
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType15Filter1Offset
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType15Filter2Offset
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType15Filter1Value
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType15Filter2Value
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType15KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType15NumBlocks
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType15PacketCounterEnable
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType15PacketCounterOffset
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType15PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType15TidMask
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType15TidSize
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType15TidValue
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.TidValue); }
        }
        public TagSecurity.UniqueIdTypes TagType15UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType15Version
        {
            get { return GetTagSecurityVariable("15", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        #region TagSecurity.VariableGetterSetter.TagType16
        /// <summary>
        /// Tag type 16, the last block with named properties. Higher indices are reachable only
        /// through GetTagSecurityVariable directly.
        /// </summary>
        public string TagType16BlockFlags
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.BlockFlags); }
        }
        public string TagType16BlockSize
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.BlockSize); }
        }
        public string TagType16EpcFlags
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.EpcFlags); }
        }
        public string TagType16Filter1Enable
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.Filter1Enable); }
        }
        public string TagType16Filter2Enable
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.Filter2Enable); }
        }
        public string TagType16Filter1Offset
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.Filter1Offset); }
        }
        public string TagType16Filter2Offset
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.Filter2Offset); }
        }
        public string TagType16Filter1Value
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.Filter1Value); }
        }
        public string TagType16Filter2Value
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.Filter2Value); }
        }
        public string TagType16KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.KeyIndexVersionOffset); }
        }
        public string TagType16NumBlocks
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.NumBlocks); }
        }
        public string TagType16PacketCounterEnable
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.PacketCounterEnable); }
        }
        public string TagType16PacketCounterOffset
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.PacketCounterOffset); }
        }
        public string TagType16PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        public string TagType16TidMask
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.TidMask); }
        }
        public string TagType16TidSize
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.TidSize); }
        }
        public string TagType16TidValue
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.TidValue); }
        }
        /// <summary>
        /// Reads "tag.security.tag_type.16.unique_id"; same mapping to TID, UII or INVALID as the
        /// other blocks.
        /// </summary>
        public TagSecurity.UniqueIdTypes TagType16UniqueId
        {
            get
            {
                string value = GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(value))
                    return TagSecurity.UniqueIdTypes.INVALID;
                else
                    return ConvertToUniqueIdTypes(value);
            }
        }
        public string TagType16Version
        {
            get { return GetTagSecurityVariable("16", TagSecurity.TagSecurityVariables.Version); }
        }
        #endregion
        /// <summary>
        /// Reader-wide read/write setting following the null-tag-type path. It sits after the
        /// per-type blocks to keep the alphabetical order of suffixes.
        /// </summary>
        public string TidAuthenticationEnable
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.TidAuthenticationEnable); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.TidAuthenticationEnable, value); }
        }
        /// <summary>
        /// Key "tag.security.wait_for_rssi_threshold". As with the other setters, an exception from
        /// DataManager.Set propagates out of the assignment.
        /// </summary>
        public string WaitForRssiThreshold
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.WaitForRssiThreshold); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.WaitForRssiThreshold, value); }
        }
        /// <summary>
        /// Key "tag.security.write_retries", read and written as text, like ReadRetries.
        /// </summary>
        public string WriteRetries
        {
            get { return GetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.WriteRetries); }
            set { SetTagSecurityVariable(null, TagSecurity.TagSecurityVariables.WriteRetries, value); }
        }
        #endregion
        #endregion

        #region Variable Type Static Methods
        #region TagSecurity.VariableTypeStaticMethods.UniqueIdTypes
        /// <summary>
        /// Linear search of _uniqueIdTypes; the index of the first equal entry is cast to
        /// UniqueIdTypes. This works only because the array and the enum list TID and UII in the
        /// same order. String == is an ordinal, case-sensitive comparison, and a null value matches
        /// nothing. Example: "uii" matches at i = 1 and returns (UniqueIdTypes)1, which is UII;
        /// "UII" or " tid" fall through to INVALID.
        /// </summary>
        public static TagSecurity.UniqueIdTypes ConvertToUniqueIdTypes(string value)
        {
            for (int i = 0; i < _uniqueIdTypes.Length; i++)
            {
                if (value == _uniqueIdTypes[i])
                    return (TagSecurity.UniqueIdTypes)i;
            }
            // Reached for null, empty and unrecognized text. The UniqueId properties also use
            // INVALID as their failure value.
            return TagSecurity.UniqueIdTypes.INVALID;
        }
        /// <summary>
        /// INVALID follows TID and UII, so it has the value 2, outside the index range 0 to 1 that
        /// the cast in ConvertToUniqueIdTypes can produce. Inserting a member before UII would
        /// shift UII's number and break that cast.
        /// </summary>
        public enum UniqueIdTypes
        {
            TID, UII, INVALID
        }
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Only forwards dataManager to BaseManager, and adds no check of its own on the argument.
        /// All later reads, writes and commands go through the base's m_dataManager.
        /// </summary>
        public TagSecurity(DataManager dataManager) : base(dataManager) { }
        #endregion

        #region Generic Get and Set Methods
        /// <summary>
        /// Builds the full key and reads it. A null or empty tagType gives
        /// "tag.security.{variable}"; otherwise the key is
        /// "tag.security.tag_type.{tagType}.{variable}". For example, (null, "log_errors") gives
        /// "tag.security.log_errors" and ("12", "tid_size") gives
        /// "tag.security.tag_type.12.tid_size". Every property in the class reads through this
        /// method.
        /// </summary>
        public string GetTagSecurityVariable(string tagType, string variable)
        {
            string variableName;
            // IsNullOrEmpty makes "" behave like null, so both fall back to the reader-wide key.
            // No tag type can be addressed with an empty index.
            if (string.IsNullOrEmpty(tagType))
                variableName = string.Format("tag.security.{0}", variable);
            else
                variableName = string.Format("tag.security.tag_type.{0}.{1}", tagType, variable);
            // Any exception from the DataManager read becomes a null result instead of
            // propagating. Callers of every getter in this class must therefore treat null as a
            // possible failure.
            try
            {
                return m_dataManager.Get(variableName);
            }
            catch (Exception ex)
            {
                // Keeps only the message of the latest failure, overwriting any earlier one. The
                // success path here leaves it untouched, so after a good read it may still hold an
                // older message.
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Builds the key exactly as GetTagSecurityVariable does and writes value to it; for
        /// example, ("5", TagSecurityVariables.TidMask, v) writes
        /// "tag.security.tag_type.5.tid_mask". There is no try/catch, so a failing DataManager.Set
        /// reaches the caller and m_lastErrorMessage is not updated. This is the only write path
        /// for per-type settings, which have no property setters.
        /// </summary>
        public void SetTagSecurityVariable(string tagType, string variable, string value)
        {
            string variableName;
            // This key-building branch duplicates the one in GetTagSecurityVariable. The two must
            // produce identical text, or a value written here would not be the one read back.
            if (string.IsNullOrEmpty(tagType))
                variableName = string.Format("tag.security.{0}", variable);
            else
                variableName = string.Format("tag.security.tag_type.{0}.{1}", tagType, variable);
            // The value is passed through unchanged. Any conversion or validation happens inside
            // the DataManager, not here.
            m_dataManager.Set(variableName, value);
        }
        #endregion

        #region Method Wrappers
        /// <summary>
        /// Sends the key-import command with four string parameters named file, plaintext, key and
        /// iv. Success is signalled only by Exec not throwing; whatever Exec returns is discarded.
        /// On an exception, the message goes to m_lastErrorMessage and the method returns false.
        /// </summary>
        public bool KeyMgmtImportKeys(string file, string plaintext, string key, string iv)
        {
            try
            {
                // A new collection is built per call, so parameters from one command never carry
                // into the next. The names used as indexer keys are the names the command
                // receives, so renaming one changes what is sent.
                NameValueCollection parameters = new NameValueCollection();
                parameters["file"] = file;
                parameters["plaintext"] = plaintext;
                parameters["key"] = key;
                parameters["iv"] = iv;
                m_dataManager.Exec(keyMgmtImportKeys, parameters);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Runs the read_user_data command with tag_id, antenna, word_ptr and word_count, all as
        /// strings. It returns the first value of the result table as a string. Null comes back
        /// when Exec or the cast fails, with the message recorded, and also when the value obtained
        /// is itself null; m_lastErrorMessage is needed to tell these apart.
        /// </summary>
        public string ReadUserData(string tag_id, string antenna, string word_ptr, string word_count)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["tag_id"] = tag_id;
                parameters["antenna"] = antenna;
                parameters["word_ptr"] = word_ptr;
                parameters["word_count"] = word_count;
                Hashtable returnValues = m_dataManager.Exec(readUserData, parameters);
                // GetFirstValue is inherited from the base class. The (string) cast throws
                // InvalidCastException if the value is of another type, and the catch below turns
                // that into null.
                return (string)GetFirstValue(returnValues);
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Sends pwd as the only parameter. The class records no login state and keeps neither the
        /// password nor a session flag. A true result says only that Exec did not throw.
        /// </summary>
        public bool SecureReaderLogin(string pwd)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["pwd"] = pwd;
                m_dataManager.Exec(secureReaderLogin, parameters);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Takes no arguments, but an empty collection is still passed instead of null, matching
        /// the shape of every other Exec call here.
        /// </summary>
        public bool SecureReaderLogout()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                m_dataManager.Exec(secureReaderLogout, parameters);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Same empty-parameter shape as SecureReaderLogout; true means only that Exec completed
        /// without an exception.
        /// </summary>
        public bool SecureReaderResetSecureNode()
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                m_dataManager.Exec(secureReaderResetSecureNode, parameters);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Sends the current and new password together, so the caller must supply both. No
        /// comparison or format check of new_pwd happens here.
        /// </summary>
        public bool SecureReaderSetPwd(string pwd, string new_pwd)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["pwd"] = pwd;
                parameters["new_pwd"] = new_pwd;
                m_dataManager.Exec(secureReaderSetPwd, parameters);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// ip_address and mac_address are sent as given, with no parsing into address types.
        /// Malformed values are noticed only if Exec throws, which turns into a false return.
        /// </summary>
        public bool SecureReaderSetSecureNode(string ip_address, string mac_address)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["ip_address"] = ip_address;
                parameters["mac_address"] = mac_address;
                m_dataManager.Exec(secureReaderSetSecureNode, parameters);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Runs the tag_type.clear command with one index parameter, written as text like the
        /// literals the per-type properties use, e.g. "3". The TagType3 getters then report
        /// whatever the DataManager holds for those keys afterwards, since nothing here is cached.
        /// </summary>
        public bool TagTypeClear(string index)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["index"] = index;
                m_dataManager.Exec(tagTypeClear, parameters);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// The new id comes first, then the current tag_id and antenna. Each value is stored under
        /// its own name, so the parameter order in this method does not affect what Exec receives.
        /// Swapping two arguments at a call site would, however.
        /// </summary>
        public bool WriteId(string new_tag_id, string tag_id, string antenna)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["new_tag_id"] = new_tag_id;
                parameters["tag_id"] = tag_id;
                parameters["antenna"] = antenna;
                m_dataManager.Exec(writeId, parameters);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Like ReadUserData but without word_count. user_data is sent as a single string, and
        /// nothing here relates its length to word_ptr or to the per-type block settings.
        /// </summary>
        public bool WriteUserData(string user_data, string tag_id, string antenna, string word_ptr)
        {
            try
            {
                NameValueCollection parameters = new NameValueCollection();
                parameters["user_data"] = user_data;
                parameters["tag_id"] = tag_id;
                parameters["antenna"] = antenna;
                parameters["word_ptr"] = word_ptr;
                m_dataManager.Exec(writeUserData, parameters);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        #endregion

        #region Variable Types
        #region TagSecurity.VariableType
        /// <summary>
        /// Suffixes that GetTagSecurityVariable and SetTagSecurityVariable append to
        /// "tag.security." or "tag.security.tag_type.N."; every property in the class takes its key
        /// from here. PacketCounterEnable and PasswordAuthenticationEnable serve both scopes. The
        /// shown properties use the others in only one scope, either reader-wide or per type.
        /// </summary>
        public static class TagSecurityVariables
        {
            /// <summary>
            /// Used only with a null tag type, giving "tag.security.authentication_handle_timeout".
            /// </summary>
            public static string AuthenticationHandleTimeout = "authentication_handle_timeout";
            /// <summary>
            /// Used only by the per-type getters. With tag type 8 it becomes
            /// "tag.security.tag_type.8.block_flags".
            /// </summary>
            public static string BlockFlags = "block_flags";
            public static string BlockSize = "block_size";
            public static string EpcFlags = "epc_flags";
            public static string EnablePriority = "enable_priority";
            /// <summary>
            /// Filter suffixes carry their own dots, so each expands to three key segments. With
            /// tag type 6, for example, Filter2Offset becomes
            /// "tag.security.tag_type.6.filter.2.offset".
            /// </summary>
            public static string Filter1Enable = "filter.1.enable";
            public static string Filter2Enable = "filter.2.enable";
            public static string Filter1Offset = "filter.1.offset";
            public static string Filter2Offset = "filter.2.offset";
            public static string Filter1Value = "filter.1.value";
            public static string Filter2Value = "filter.2.value";
            public static string KeyIndexVersionOffset = "key_index_version_offset";
            public static string LogErrors = "log_errors";
            public static string NumBlocks = "num_blocks";
            /// <summary>
            /// Shared by the global PacketCounterEnable property and every
            /// TagTypeNPacketCounterEnable getter. The tag-type argument alone decides which key is
            /// read.
            /// </summary>
            public static string PacketCounterEnable = "packet_counter_enable";
            public static string PacketCounterOffset = "packet_counter_offset";
            public static string PasswordAuthenticationEnable = "password_authentication_enable";
            public static string ReadRetries = "read_retries";
            public static string RssiThreshold = "rssi_threshold";
            /// <summary>
            /// The shown properties use this suffix only with a null tag type. Combined with an
            /// index, it would form "tag.security.tag_type.N.secure_reader.enable_security".
            /// </summary>
            public static string SecureReaderEnableSecurity = "secure_reader.enable_security";
            public static string TidAuthenticationEnable = "tid_authentication_enable";
            public static string TidMask = "tid_mask";
            public static string TidSize = "tid_size";
            public static string TidValue = "tid_value";
            /// <summary>
            /// Read through the TagTypeNUniqueId properties, which expect the stored text to match
            /// one of the entries in _uniqueIdTypes exactly.
            /// </summary>
            public static string UniqueId = "unique_id";
            public static string Version = "version";
            public static string WaitForRssiThreshold = "wait_for_rssi_threshold";
            /// <summary>
            /// Like every member of this class, these are assignable static fields. Changing one at
            /// run time changes the key built by every later call that uses it.
            /// </summary>
            public static string WriteRetries = "write_retries";
        }
        #endregion
        #endregion
    }
}
