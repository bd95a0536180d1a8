/*
 * Exposes each tag security setting as a property backed by GetTagSecurityVariable and
 * SetTagSecurityVariable, alongside a table of full path strings for the same settings. Global
 * settings use a null tag type and have both a getter and a setter. Per-type settings for tag
 * types 1 to 16 have getters only, and unique_id is converted to UniqueIdTypes. Getters do not
 * throw from the data manager: a failure yields null, or INVALID for unique_id, with the message
 * kept in m_lastErrorMessage, while setters let exceptions propagate. Nothing is cached in this
 * class, so each property access calls the data manager again.
 */
using System;
using Welrivio.Data;

namespace Welrivio.VB.Mapping.Tag
{
    /*
        ================= TagSecurity Parameters =================
		- authentication_handle_timeout (string, write, persistent)
		- enable_priority (string, write, persistent)
		- log_errors (string, write, persistent)
		- packet_counter_enable (string, write, persistent)
		- password_authentication_enable (string, write, persistent)
		- read_retries (string, write, persistent)
		- rssi_threshold (string, write, persistent)
		- secure_reader.enable_security (string, write, persistent)
		- tag_type{1-16}.block_flags (string, read, persistent)
		- tag_type{1-16}.block_size (string, read, persistent)
		- tag_type{1-16}.epc_flags (string, read, persistent)
		- tag_type{1-16}.filter.{1-2}.enable (string, read, persistent)
		- tag_type{1-16}.filter.{1-2}.offset (string, read, persistent)
		- tag_type{1-16}.filter.{1-2}.value (string, read, persistent)
		- tag_type{1-16}.key_index_version_offset (string, read, persistent)
		- tag_type{1-16}.num_blocks (string, read, persistent)
		- tag_type{1-16}.packet_counter_enable (string, read, persistent)
		- tag_type{1-16}.packet_counter_offset (string, read, persistent)
		- tag_type{1-16}.password_authentication_enable (string, read, persistent)
		- tag_type{1-16}.tid_mask (string, read, persistent)
		- tag_type{1-16}.tid_size (string, read, persistent)
		- tag_type{1-16}.tid_value (string, read, persistent)
		- tag_type{1-16}.unique_id (string, read, persistent)
		- tag_type{1-16}.version (string, read, persistent)
		- tid_authentication_enable (string, write, persistent)
		- wait_for_rssi_threshold (string, write, persistent)
		- write_retries (string, write, persistent)
    */
    public partial class TagSecurity : BaseManager
    {
        #region - Parameter Strings -
        /// <summary>
        /// Full paths for the global settings; each equals what GetTagSecurityVariable builds with
        /// a null tag type, so s_readRetries matches GetTagSecurityVariable(null, "read_retries").
        /// The properties below rebuild their paths rather than reading these fields, so editing a
        /// field does not change any property.
        /// </summary>
        public static string s_authenticationHandleTimeout = "tag.security.authentication_handle_timeout";
        public static string s_enablePriority = "tag.security.enable_priority";
        public static string s_logErrors = "tag.security.log_errors";
        public static string s_packetCounterEnable = "tag.security.packet_counter_enable";
        public static string s_passwordAuthenticationEnable = "tag.security.password_authentication_enable";
        public static string s_readRetries = "tag.security.read_retries";
        public static string s_rssiThreshold = "tag.security.rssi_threshold";
        public static string s_secureReaderEnableSecurity = "tag.security.secure_reader.enable_security";
        /// <summary>
        /// Sixteen block_flags paths, one per tag type 1 to 16, each of the form
        /// tag.security.tag_type.N.block_flags, with the type number between tag_type and the
        /// setting name.
        /// </summary>
        public static string s_tagType1BlockFlags = "tag.security.tag_type.1.block_flags";
        public static string s_tagType2BlockFlags = "tag.security.tag_type.2.block_flags";
        public static string s_tagType3BlockFlags = "tag.security.tag_type.3.block_flags";
        public static string s_tagType4BlockFlags = "tag.security.tag_type.4.block_flags";
        public static string s_tagType5BlockFlags = "tag.security.tag_type.5.block_flags";
        public static string s_tagType6BlockFlags = "tag.security.tag_type.6.block_flags";
        public static string s_tagType7BlockFlags = "tag.security.tag_type.7.block_flags";
        public static string s_tagType8BlockFlags = "tag.security.tag_type.8.block_flags";
        public static string s_tagType9BlockFlags = "tag.security.tag_type.9.block_flags";
        public static string s_tagType10BlockFlags = "tag.security.tag_type.10.block_flags";
        public static string s_tagType11BlockFlags = "tag.security.tag_type.11.block_flags";
        public static string s_tagType12BlockFlags = "tag.security.tag_type.12.block_flags";
        public static string s_tagType13BlockFlags = "tag.security.tag_type.13.block_flags";
        public static string s_tagType14BlockFlags = "tag.security.tag_type.14.block_flags";
        public static string s_tagType15BlockFlags = "tag.security.tag_type.15.block_flags";
        public static string s_tagType16BlockFlags = "tag.security.tag_type.16.block_flags";
        /// <summary>
        /// block_size paths for tag types 1 to 16, in the same order and shape as the block_flags
        /// group above.
        /// </summary>
        public static string s_tagType1BlockSize = "tag.security.tag_type.1.block_size";
        public static string s_tagType2BlockSize = "tag.security.tag_type.2.block_size";
        public static string s_tagType3BlockSize = "tag.security.tag_type.3.block_size";
        public static string s_tagType4BlockSize = "tag.security.tag_type.4.block_size";
        public static string s_tagType5BlockSize = "tag.security.tag_type.5.block_size";
        public static string s_tagType6BlockSize = "tag.security.tag_type.6.block_size";
        public static string s_tagType7BlockSize = "tag.security.tag_type.7.block_size";
        public static string s_tagType8BlockSize = "tag.security.tag_type.8.block_size";
        public static string s_tagType9BlockSize = "tag.security.tag_type.9.block_size";
        public static string s_tagType10BlockSize = "tag.security.tag_type.10.block_size";
        public static string s_tagType11BlockSize = "tag.security.tag_type.11.block_size";
        public static string s_tagType12BlockSize = "tag.security.tag_type.12.block_size";
        public static string s_tagType13BlockSize = "tag.security.tag_type.13.block_size";
        public static string s_tagType14BlockSize = "tag.security.tag_type.14.block_size";
        public static string s_tagType15BlockSize = "tag.security.tag_type.15.block_size";
        public static string s_tagType16BlockSize = "tag.security.tag_type.16.block_size";
        /// <summary>
        /// epc_flags paths, one per tag type 1 to 16, matching what the per-type getters format.
        /// </summary>
        public static string s_tagType1EpcFlags = "tag.security.tag_type.1.epc_flags";
        public static string s_tagType2EpcFlags = "tag.security.tag_type.2.epc_flags";
        public static string s_tagType3EpcFlags = "tag.security.tag_type.3.epc_flags";
        public static string s_tagType4EpcFlags = "tag.security.tag_type.4.epc_flags";
        public static string s_tagType5EpcFlags = "tag.security.tag_type.5.epc_flags";
        public static string s_tagType6EpcFlags = "tag.security.tag_type.6.epc_flags";
        public static string s_tagType7EpcFlags = "tag.security.tag_type.7.epc_flags";
        public static string s_tagType8EpcFlags = "tag.security.tag_type.8.epc_flags";
        public static string s_tagType9EpcFlags = "tag.security.tag_type.9.epc_flags";
        public static string s_tagType10EpcFlags = "tag.security.tag_type.10.epc_flags";
        public static string s_tagType11EpcFlags = "tag.security.tag_type.11.epc_flags";
        public static string s_tagType12EpcFlags = "tag.security.tag_type.12.epc_flags";
        public static string s_tagType13EpcFlags = "tag.security.tag_type.13.epc_flags";
        public static string s_tagType14EpcFlags = "tag.security.tag_type.14.epc_flags";
        public static string s_tagType15EpcFlags = "tag.security.tag_type.15.epc_flags";
        public static string s_tagType16EpcFlags = "tag.security.tag_type.16.epc_flags";
        /// <summary>
        /// The filter number belongs to the setting suffix, after the tag type: type 4, filter 1
        /// gives tag.security.tag_type.4.filter.1.enable.
        /// </summary>
        public static string s_tagType1Filter1Enable = "tag.security.tag_type.1.filter.1.enable";
        public static string s_tagType2Filter1Enable = "tag.security.tag_type.2.filter.1.enable";
        public static string s_tagType3Filter1Enable = "tag.security.tag_type.3.filter.1.enable";
        public static string s_tagType4Filter1Enable = "tag.security.tag_type.4.filter.1.enable";
        public static string s_tagType5Filter1Enable = "tag.security.tag_type.5.filter.1.enable";
        public static string s_tagType6Filter1Enable = "tag.security.tag_type.6.filter.1.enable";
        public static string s_tagType7Filter1Enable = "tag.security.tag_type.7.filter.1.enable";
        public static string s_tagType8Filter1Enable = "tag.security.tag_type.8.filter.1.enable";
        public static string s_tagType9Filter1Enable = "tag.security.tag_type.9.filter.1.enable";
        public static string s_tagType10Filter1Enable = "tag.security.tag_type.10.filter.1.enable";
        public static string s_tagType11Filter1Enable = "tag.security.tag_type.11.filter.1.enable";
        public static string s_tagType12Filter1Enable = "tag.security.tag_type.12.filter.1.enable";
        /// <summary>
        /// Named tagType13Filter1Enable as it stands; its path fits the group pattern for tag type
        /// 13, filter 1.
        /// </summary>
        public static string tagType13Filter1Enable = "tag.security.tag_type.13.filter.1.enable";
        public static string s_tagType14Filter1Enable = "tag.security.tag_type.14.filter.1.enable";
        public static string s_tagType15Filter1Enable = "tag.security.tag_type.15.filter.1.enable";
        public static string s_tagType16Filter1Enable = "tag.security.tag_type.16.filter.1.enable";
        /// <summary>
        /// Filter 2 enable paths; only the digit after filter differs from the filter 1 group.
        /// </summary>
        public static string s_tagType1Filter2Enable = "tag.security.tag_type.1.filter.2.enable";
        public static string s_tagType2Filter2Enable = "tag.security.tag_type.2.filter.2.enable";
        public static string s_tagType3Filter2Enable = "tag.security.tag_type.3.filter.2.enable";
        public static string s_tagType4Filter2Enable = "tag.security.tag_type.4.filter.2.enable";
        public static string s_tagType5Filter2Enable = "tag.security.tag_type.5.filter.2.enable";
        public static string s_tagType6Filter2Enable = "tag.security.tag_type.6.filter.2.enable";
        public static string s_tagType7Filter2Enable = "tag.security.tag_type.7.filter.2.enable";
        public static string s_tagType8Filter2Enable = "tag.security.tag_type.8.filter.2.enable";
        public static string s_tagType9Filter2Enable = "tag.security.tag_type.9.filter.2.enable";
        public static string s_tagType10Filter2Enable = "tag.security.tag_type.10.filter.2.enable";
        public static string s_tagType11Filter2Enable = "tag.security.tag_type.11.filter.2.enable";
        public static string s_tagType12Filter2Enable = "tag.security.tag_type.12.filter.2.enable";
        public static string s_tagType13Filter2Enable = "tag.security.tag_type.13.filter.2.enable";
        public static string s_tagType14Filter2Enable = "tag.security.tag_type.14.filter.2.enable";
        public static string s_tagType15Filter2Enable = "tag.security.tag_type.15.filter.2.enable";
        public static string s_tagType16Filter2Enable = "tag.security.tag_type.16.filter.2.enable";
        /// <summary>
        /// Filter 1 offset paths for tag types 1 to 16.
        /// </summary>
        public static string s_tagType1Filter1Offset = "tag.security.tag_type.1.filter.1.offset";
        public static string s_tagType2Filter1Offset = "tag.security.tag_type.2.filter.1.offset";
        public static string s_tagType3Filter1Offset = "tag.security.tag_type.3.filter.1.offset";
        public static string s_tagType4Filter1Offset = "tag.security.tag_type.4.filter.1.offset";
        public static string s_tagType5Filter1Offset = "tag.security.tag_type.5.filter.1.offset";
        public static string s_tagType6Filter1Offset = "tag.security.tag_type.6.filter.1.offset";
        public static string s_tagType7Filter1Offset = "tag.security.tag_type.7.filter.1.offset";
        public static string s_tagType8Filter1Offset = "tag.security.tag_type.8.filter.1.offset";
        public static string s_tagType9Filter1Offset = "tag.security.tag_type.9.filter.1.offset";
        public static string s_tagType10Filter1Offset = "tag.security.tag_type.10.filter.1.offset";
        public static string s_tagType11Filter1Offset = "tag.security.tag_type.11.filter.1.offset";
        public static string s_tagType12Filter1Offset = "tag.security.tag_type.12.filter.1.offset";
        public static string s_tagType13Filter1Offset = "tag.security.tag_type.13.filter.1.offset";
        public static string s_tagType14Filter1Offset = "tag.security.tag_type.14.filter.1.offset";
        public static string s_tagType15Filter1Offset = "tag.security.tag_type.15.filter.1.offset";
        public static string s_tagType16Filter1Offset = "tag.security.tag_type.16.filter.1.offset";
        /// <summary>
        /// Filter 2 offset paths, shaped like the filter 1 offsets with .filter.2.
        /// </summary>
        public static string s_tagType1Filter2Offset = "tag.security.tag_type.1.filter.2.offset";
        public static string s_tagType2Filter2Offset = "tag.security.tag_type.2.filter.2.offset";
        public static string s_tagType3Filter2Offset = "tag.security.tag_type.3.filter.2.offset";
        public static string s_tagType4Filter2Offset = "tag.security.tag_type.4.filter.2.offset";
        public static string s_tagType5Filter2Offset = "tag.security.tag_type.5.filter.2.offset";
        public static string s_tagType6Filter2Offset = "tag.security.tag_type.6.filter.2.offset";
        public static string s_tagType7Filter2Offset = "tag.security.tag_type.7.filter.2.offset";
        public static string s_tagType8Filter2Offset = "tag.security.tag_type.8.filter.2.offset";
        public static string s_tagType9Filter2Offset = "tag.security.tag_type.9.filter.2.offset";
        public static string s_tagType10Filter2Offset = "tag.security.tag_type.10.filter.2.offset";
        public static string s_tagType11Filter2Offset = "tag.security.tag_type.11.filter.2.offset";
        public static string s_tagType12Filter2Offset = "tag.security.tag_type.12.filter.2.offset";
        public static string s_tagType13Filter2Offset = "tag.security.tag_type.13.filter.2.offset";
        public static string s_tagType14Filter2Offset = "tag.security.tag_type.14.filter.2.offset";
        public static string s_tagType15Filter2Offset = "tag.security.tag_type.15.filter.2.offset";
        public static string s_tagType16Filter2Offset = "tag.security.tag_type.16.filter.2.offset";
        /// <summary>
        /// Filter 1 value paths for tag types 1 to 16.
        /// </summary>
        public static string s_tagType1Filter1Value = "tag.security.tag_type.1.filter.1.value";
        public static string s_tagType2Filter1Value = "tag.security.tag_type.2.filter.1.value";
        public static string s_tagType3Filter1Value = "tag.security.tag_type.3.filter.1.value";
        public static string s_tagType4Filter1Value = "tag.security.tag_type.4.filter.1.value";
        public static string s_tagType5Filter1Value = "tag.security.tag_type.5.filter.1.value";
        public static string s_tagType6Filter1Value = "tag.security.tag_type.6.filter.1.value";
        public static string s_tagType7Filter1Value = "tag.security.tag_type.7.filter.1.value";
        public static string s_tagType8Filter1Value = "tag.security.tag_type.8.filter.1.value";
        public static string s_tagType9Filter1Value = "tag.security.tag_type.9.filter.1.value";
        public static string s_tagType10Filter1Value = "tag.security.tag_type.10.filter.1.value";
        public static string s_tagType11Filter1Value = "tag.security.tag_type.11.filter.1.value";
        public static string s_tagType12Filter1Value = "tag.security.tag_type.12.filter.1.value";
        public static string s_tagType13Filter1Value = "tag.security.tag_type.13.filter.1.value";
        public static string s_tagType14Filter1Value = "tag.security.tag_type.14.filter.1.value";
        public static string s_tagType15Filter1Value = "tag.security.tag_type.15.filter.1.value";
        public static string s_tagType16Filter1Value = "tag.security.tag_type.16.filter.1.value";
        /// <summary>
        /// Filter 2 value paths for tag types 1 to 16.
        /// </summary>
        public static string s_tagType1Filter2Value = "tag.security.tag_type.1.filter.2.value";
        public static string s_tagType2Filter2Value = "tag.security.tag_type.2.filter.2.value";
        public static string s_tagType3Filter2Value = "tag.security.tag_type.3.filter.2.value";
        public static string s_tagType4Filter2Value = "tag.security.tag_type.4.filter.2.value";
        public static string s_tagType5Filter2Value = "tag.security.tag_type.5.filter.2.value";
        public static string s_tagType6Filter2Value = "tag.security.tag_type.6.filter.2.value";
        public static string s_tagType7Filter2Value = "tag.security.tag_type.7.filter.2.value";
        public static string s_tagType8Filter2Value = "tag.security.tag_type.8.filter.2.value";
        public static string s_tagType9Filter2Value = "tag.security.tag_type.9.filter.2.value";
        public static string s_tagType10Filter2Value = "tag.security.tag_type.10.filter.2.value";
        public static string s_tagType11Filter2Value = "tag.security.tag_type.11.filter.2.value";
        public static string s_tagType12Filter2Value = "tag.security.tag_type.12.filter.2.value";
        public static string s_tagType13Filter2Value = "tag.security.tag_type.13.filter.2.value";
        public static string s_tagType14Filter2Value = "tag.security.tag_type.14.filter.2.value";
        public static string s_tagType15Filter2Value = "tag.security.tag_type.15.filter.2.value";
        public static string s_tagType16Filter2Value = "tag.security.tag_type.16.filter.2.value";
        /// <summary>
        /// key_index_version_offset paths; the full setting name follows the type number unchanged.
        /// </summary>
        public static string s_tagType1KeyIndexVersionOffset = "tag.security.tag_type.1.key_index_version_offset";
        public static string s_tagType2KeyIndexVersionOffset = "tag.security.tag_type.2.key_index_version_offset";
        public static string s_tagType3KeyIndexVersionOffset = "tag.security.tag_type.3.key_index_version_offset";
        public static string s_tagType4KeyIndexVersionOffset = "tag.security.tag_type.4.key_index_version_offset";
        public static string s_tagType5KeyIndexVersionOffset = "tag.security.tag_type.5.key_index_version_offset";
        public static string s_tagType6KeyIndexVersionOffset = "tag.security.tag_type.6.key_index_version_offset";
        public static string s_tagType7KeyIndexVersionOffset = "tag.security.tag_type.7.key_index_version_offset";
        public static string s_tagType8KeyIndexVersionOffset = "tag.security.tag_type.8.key_index_version_offset";
        public static string s_tagType9KeyIndexVersionOffset = "tag.security.tag_type.9.key_index_version_offset";
        public static string s_tagType10KeyIndexVersionOffset = "tag.security.tag_type.10.key_index_version_offset";
        public static string s_tagType11KeyIndexVersionOffset = "tag.security.tag_type.11.key_index_version_offset";
        public static string s_tagType12KeyIndexVersionOffset = "tag.security.tag_type.12.key_index_version_offset";
        public static string s_tagType13KeyIndexVersionOffset = "tag.security.tag_type.13.key_index_version_offset";
        public static string s_tagType14KeyIndexVersionOffset = "tag.security.tag_type.14.key_index_version_offset";
        public static string s_tagType15KeyIndexVersionOffset = "tag.security.tag_type.15.key_index_version_offset";
        public static string s_tagType16KeyIndexVersionOffset = "tag.security.tag_type.16.key_index_version_offset";
        /// <summary>
        /// num_blocks paths, one per tag type 1 to 16.
        /// </summary>
        public static string s_tagType1NumBlocks = "tag.security.tag_type.1.num_blocks";
        public static string s_tagType2NumBlocks = "tag.security.tag_type.2.num_blocks";
        public static string s_tagType3NumBlocks = "tag.security.tag_type.3.num_blocks";
        public static string s_tagType4NumBlocks = "tag.security.tag_type.4.num_blocks";
        public static string s_tagType5NumBlocks = "tag.security.tag_type.5.num_blocks";
        public static string s_tagType6NumBlocks = "tag.security.tag_type.6.num_blocks";
        public static string s_tagType7NumBlocks = "tag.security.tag_type.7.num_blocks";
        public static string s_tagType8NumBlocks = "tag.security.tag_type.8.num_blocks";
        public static string s_tagType9NumBlocks = "tag.security.tag_type.9.num_blocks";
        public static string s_tagType10NumBlocks = "tag.security.tag_type.10.num_blocks";
        public static string s_tagType11NumBlocks = "tag.security.tag_type.11.num_blocks";
        public static string s_tagType12NumBlocks = "tag.security.tag_type.12.num_blocks";
        public static string s_tagType13NumBlocks = "tag.security.tag_type.13.num_blocks";
        public static string s_tagType14NumBlocks = "tag.security.tag_type.14.num_blocks";
        public static string s_tagType15NumBlocks = "tag.security.tag_type.15.num_blocks";
        public static string s_tagType16NumBlocks = "tag.security.tag_type.16.num_blocks";
        /// <summary>
        /// packet_counter_enable also exists globally as s_packetCounterEnable; the tag_type.N
        /// segment keeps these sixteen paths apart from it.
        /// </summary>
        public static string s_tagType1PacketCounterEnable = "tag.security.tag_type.1.packet_counter_enable";
        public static string s_tagType2PacketCounterEnable = "tag.security.tag_type.2.packet_counter_enable";
        public static string s_tagType3PacketCounterEnable = "tag.security.tag_type.3.packet_counter_enable";
        public static string s_tagType4PacketCounterEnable = "tag.security.tag_type.4.packet_counter_enable";
        public static string s_tagType5PacketCounterEnable = "tag.security.tag_type.5.packet_counter_enable";
        public static string s_tagType6PacketCounterEnable = "tag.security.tag_type.6.packet_counter_enable";
        public static string s_tagType7PacketCounterEnable = "tag.security.tag_type.7.packet_counter_enable";
        public static string s_tagType8PacketCounterEnable = "tag.security.tag_type.8.packet_counter_enable";
        public static string s_tagType9PacketCounterEnable = "tag.security.tag_type.9.packet_counter_enable";
        public static string s_tagType10PacketCounterEnable = "tag.security.tag_type.10.packet_counter_enable";
        public static string s_tagType11PacketCounterEnable = "tag.security.tag_type.11.packet_counter_enable";
        public static string s_tagType12PacketCounterEnable = "tag.security.tag_type.12.packet_counter_enable";
        public static string s_tagType13PacketCounterEnable = "tag.security.tag_type.13.packet_counter_enable";
        public static string s_tagType14PacketCounterEnable = "tag.security.tag_type.14.packet_counter_enable";
        public static string s_tagType15PacketCounterEnable = "tag.security.tag_type.15.packet_counter_enable";
        public static string s_tagType16PacketCounterEnable = "tag.security.tag_type.16.packet_counter_enable";
        /// <summary>
        /// packet_counter_offset paths, one per tag type 1 to 16.
        /// </summary>
        public static string s_tagType1PacketCounterOffset = "tag.security.tag_type.1.packet_counter_offset";
        public static string s_tagType2PacketCounterOffset = "tag.security.tag_type.2.packet_counter_offset";
        public static string s_tagType3PacketCounterOffset = "tag.security.tag_type.3.packet_counter_offset";
        public static string s_tagType4PacketCounterOffset = "tag.security.tag_type.4.packet_counter_offset";
        public static string s_tagType5PacketCounterOffset = "tag.security.tag_type.5.packet_counter_offset";
        public static string s_tagType6PacketCounterOffset = "tag.security.tag_type.6.packet_counter_offset";
        public static string s_tagType7PacketCounterOffset = "tag.security.tag_type.7.packet_counter_offset";
        public static string s_tagType8PacketCounterOffset = "tag.security.tag_type.8.packet_counter_offset";
        public static string s_tagType9PacketCounterOffset = "tag.security.tag_type.9.packet_counter_offset";
        public static string s_tagType10PacketCounterOffset = "tag.security.tag_type.10.packet_counter_offset";
        public static string s_tagType11PacketCounterOffset = "tag.security.tag_type.11.packet_counter_offset";
        public static string s_tagType12PacketCounterOffset = "tag.security.tag_type.12.packet_counter_offset";
        public static string s_tagType13PacketCounterOffset = "tag.security.tag_type.13.packet_counter_offset";
        public static string s_tagType14PacketCounterOffset = "tag.security.tag_type.14.packet_counter_offset";
        public static string s_tagType15PacketCounterOffset = "tag.security.tag_type.15.packet_counter_offset";
        public static string s_tagType16PacketCounterOffset = "tag.security.tag_type.16.packet_counter_offset";
        /// <summary>
        /// Per-type password_authentication_enable paths, kept apart from the global
        /// s_passwordAuthenticationEnable by the tag_type.N segment.
        /// </summary>
        public static string s_tagType1PasswordAuthenticationEnable = "tag.security.tag_type.1.password_authentication_enable";
        public static string s_tagType2PasswordAuthenticationEnable = "tag.security.tag_type.2.password_authentication_enable";
        public static string s_tagType3PasswordAuthenticationEnable = "tag.security.tag_type.3.password_authentication_enable";
        public static string s_tagType4PasswordAuthenticationEnable = "tag.security.tag_type.4.password_authentication_enable";
        public static string s_tagType5PasswordAuthenticationEnable = "tag.security.tag_type.5.password_authentication_enable";
        public static string s_tagType6PasswordAuthenticationEnable = "tag.security.tag_type.6.password_authentication_enable";
        public static string s_tagType7PasswordAuthenticationEnable = "tag.security.tag_type.7.password_authentication_enable";
        public static string s_tagType8PasswordAuthenticationEnable = "tag.security.tag_type.8.password_authentication_enable";
        public static string s_tagType9PasswordAuthenticationEnable = "tag.security.tag_type.9.password_authentication_enable";
        public static string s_tagType10PasswordAuthenticationEnable = "tag.security.tag_type.10.password_authentication_enable";
        public static string s_tagType11PasswordAuthenticationEnable = "tag.security.tag_type.11.password_authentication_enable";
        public static string s_tagType12PasswordAuthenticationEnable = "tag.security.tag_type.12.password_authentication_enable";
        public static string s_tagType13PasswordAuthenticationEnable = "tag.security.tag_type.13.password_authentication_enable";
        public static string s_tagType14PasswordAuthenticationEnable = "tag.security.tag_type.14.password_authentication_enable";
        public static string s_tagType15PasswordAuthenticationEnable = "tag.security.tag_type.15.password_authentication_enable";
        public static string s_tagType16PasswordAuthenticationEnable = "tag.security.tag_type.16.password_authentication_enable";
        /// <summary>
        /// tid_mask paths for tag types 1 to 16.
        /// </summary>
        public static string s_tagType1TidMask = "tag.security.tag_type.1.tid_mask";
        public static string s_tagType2TidMask = "tag.security.tag_type.2.tid_mask";
        public static string s_tagType3TidMask = "tag.security.tag_type.3.tid_mask";
        public static string s_tagType4TidMask = "tag.security.tag_type.4.tid_mask";
        public static string s_tagType5TidMask = "tag.security.tag_type.5.tid_mask";
        public static string s_tagType6TidMask = "tag.security.tag_type.6.tid_mask";
        public static string s_tagType7TidMask = "tag.security.tag_type.7.tid_mask";
        public static string s_tagType8TidMask = "tag.security.tag_type.8.tid_mask";
        public static string s_tagType9TidMask = "tag.security.tag_type.9.tid_mask";
        public static string s_tagType10TidMask = "tag.security.tag_type.10.tid_mask";
        public static string s_tagType11TidMask = "tag.security.tag_type.11.tid_mask";
        public static string s_tagType12TidMask = "tag.security.tag_type.12.tid_mask";
        public static string s_tagType13TidMask = "tag.security.tag_type.13.tid_mask";
        public static string s_tagType14TidMask = "tag.security.tag_type.14.tid_mask";
        public static string s_tagType15TidMask = "tag.security.tag_type.15.tid_mask";
        public static string s_tagType16TidMask = "tag.security.tag_type.16.tid_mask";
        /// <summary>
        /// tid_size paths for tag types 1 to 16.
        /// </summary>
        public static string s_tagType1TidSize = "tag.security.tag_type.1.tid_size";
        public static string s_tagType2TidSize = "tag.security.tag_type.2.tid_size";
        public static string s_tagType3TidSize = "tag.security.tag_type.3.tid_size";
        public static string s_tagType4TidSize = "tag.security.tag_type.4.tid_size";
        public static string s_tagType5TidSize = "tag.security.tag_type.5.tid_size";
        public static string s_tagType6TidSize = "tag.security.tag_type.6.tid_size";
        public static string s_tagType7TidSize = "tag.security.tag_type.7.tid_size";
        public static string s_tagType8TidSize = "tag.security.tag_type.8.tid_size";
        public static string s_tagType9TidSize = "tag.security.tag_type.9.tid_size";
        public static string s_tagType10TidSize = "tag.security.tag_type.10.tid_size";
        public static string s_tagType11TidSize = "tag.security.tag_type.11.tid_size";
        public static string s_tagType12TidSize = "tag.security.tag_type.12.tid_size";
        public static string s_tagType13TidSize = "tag.security.tag_type.13.tid_size";
        public static string s_tagType14TidSize = "tag.security.tag_type.14.tid_size";
        public static string s_tagType15TidSize = "tag.security.tag_type.15.tid_size";
        public static string s_tagType16TidSize = "tag.security.tag_type.16.tid_size";
        /// <summary>
        /// tid_value paths for tag types 1 to 16.
        /// </summary>
        public static string s_tagType1TidValue = "tag.security.tag_type.1.tid_value";
        public static string s_tagType2TidValue = "tag.security.tag_type.2.tid_value";
        public static string s_tagType3TidValue = "tag.security.tag_type.3.tid_value";
        public static string s_tagType4TidValue = "tag.security.tag_type.4.tid_value";
        public static string s_tagType5TidValue = "tag.security.tag_type.5.tid_value";
        public static string s_tagType6TidValue = "tag.security.tag_type.6.tid_value";
        public static string s_tagType7TidValue = "tag.security.tag_type.7.tid_value";
        public static string s_tagType8TidValue = "tag.security.tag_type.8.tid_value";
        public static string s_tagType9TidValue = "tag.security.tag_type.9.tid_value";
        public static string s_tagType10TidValue = "tag.security.tag_type.10.tid_value";
        public static string s_tagType11TidValue = "tag.security.tag_type.11.tid_value";
        public static string s_tagType12TidValue = "tag.security.tag_type.12.tid_value";
        public static string s_tagType13TidValue = "tag.security.tag_type.13.tid_value";
        public static string s_tagType14TidValue = "tag.security.tag_type.14.tid_value";
        public static string s_tagType15TidValue = "tag.security.tag_type.15.tid_value";
        public static string s_tagType16TidValue = "tag.security.tag_type.16.tid_value";
        /// <summary>
        /// unique_id paths. The properties that read them turn "tid" into TID and "uii" into UII,
        /// and any other text into INVALID.
        /// </summary>
        public static string s_tagType1UniqueId = "tag.security.tag_type.1.unique_id";
        public static string s_tagType2UniqueId = "tag.security.tag_type.2.unique_id";
        public static string s_tagType3UniqueId = "tag.security.tag_type.3.unique_id";
        public static string s_tagType4UniqueId = "tag.security.tag_type.4.unique_id";
        public static string s_tagType5UniqueId = "tag.security.tag_type.5.unique_id";
        public static string s_tagType6UniqueId = "tag.security.tag_type.6.unique_id";
        public static string s_tagType7UniqueId = "tag.security.tag_type.7.unique_id";
        public static string s_tagType8UniqueId = "tag.security.tag_type.8.unique_id";
        public static string s_tagType9UniqueId = "tag.security.tag_type.9.unique_id";
        public static string s_tagType10UniqueId = "tag.security.tag_type.10.unique_id";
        public static string s_tagType11UniqueId = "tag.security.tag_type.11.unique_id";
        public static string s_tagType12UniqueId = "tag.security.tag_type.12.unique_id";
        public static string s_tagType13UniqueId = "tag.security.tag_type.13.unique_id";
        public static string s_tagType14UniqueId = "tag.security.tag_type.14.unique_id";
        public static string s_tagType15UniqueId = "tag.security.tag_type.15.unique_id";
        public static string s_tagType16UniqueId = "tag.security.tag_type.16.unique_id";
        /// <summary>
        /// version paths for tag types 1 to 16.
        /// </summary>
        public static string s_tagType1Version = "tag.security.tag_type.1.version";
        public static string s_tagType2Version = "tag.security.tag_type.2.version";
        public static string s_tagType3Version = "tag.security.tag_type.3.version";
        public static string s_tagType4Version = "tag.security.tag_type.4.version";
        public static string s_tagType5Version = "tag.security.tag_type.5.version";
        public static string s_tagType6Version = "tag.security.tag_type.6.version";
        public static string s_tagType7Version = "tag.security.tag_type.7.version";
        public static string s_tagType8Version = "tag.security.tag_type.8.version";
        public static string s_tagType9Version = "tag.security.tag_type.9.version";
        public static string s_tagType10Version = "tag.security.tag_type.10.version";
        public static string s_tagType11Version = "tag.security.tag_type.11.version";
        public static string s_tagType12Version = "tag.security.tag_type.12.version";
        public static string s_tagType13Version = "tag.security.tag_type.13.version";
        public static string s_tagType14Version = "tag.security.tag_type.14.version";
        public static string s_tagType15Version = "tag.security.tag_type.15.version";
        public static string s_tagType16Version = "tag.security.tag_type.16.version";
        /// <summary>
        /// Global paths again, named without the s_ prefix; each matches the null-tag-type path for
        /// its setting.
        /// </summary>
        public static string tidAuthenticationEnable = "tag.security.tid_authentication_enable";
        public static string waitForRssiThreshold = "tag.security.wait_for_rssi_threshold";
        public static string writeRetries = "tag.security.write_retries";
        #endregion

        #region - AuthenticationHandleTimeout -
        /// <summary>
        /// Reads or writes tag.security.authentication_handle_timeout as raw text; a failed read
        /// returns null, and a failed write throws to the caller.
        /// </summary>
        public string AuthenticationHandleTimeout
        {
            // A null result can mean the data manager threw, with the message then in
            // m_lastErrorMessage.
            get { return GetTagSecurityVariable(null, TagSecurityVariables.AuthenticationHandleTimeout); }
            // The null tag type sends the value to the global path; no exception is caught on this
            // side.
            set { SetTagSecurityVariable(null, TagSecurityVariables.AuthenticationHandleTimeout, value); }
        }
        #endregion
        #region - EnablePriority -
        /// <summary>
        /// Backed by tag.security.enable_priority; the value stays text, with no parsing or range
        /// check in this class.
        /// </summary>
        public string EnablePriority
        {
            get { return GetTagSecurityVariable(null, TagSecurityVariables.EnablePriority); }
            set { SetTagSecurityVariable(null, TagSecurityVariables.EnablePriority, value); }
        }
        #endregion
        #region - LogErrors -
        /// <summary>
        /// Path tag.security.log_errors. Like the other global settings it can be read and written,
        /// and the write side propagates exceptions.
        /// </summary>
        public string LogErrors
        {
            get { return GetTagSecurityVariable(null, TagSecurityVariables.LogErrors); }
            set { SetTagSecurityVariable(null, TagSecurityVariables.LogErrors, value); }
        }
        #endregion
        #region - PacketCounterEnable -
        /// <summary>
        /// Global tag.security.packet_counter_enable. The per-type TagTypeNPacketCounterEnable
        /// properties share the setting name but read a separate tag_type.N path.
        /// </summary>
        public string PacketCounterEnable
        {
            get { return GetTagSecurityVariable(null, TagSecurityVariables.PacketCounterEnable); }
            set { SetTagSecurityVariable(null, TagSecurityVariables.PacketCounterEnable, value); }
        }
        #endregion
        #region - PasswordAuthenticationEnable -
        /// <summary>
        /// Global tag.security.password_authentication_enable, distinct from the per-type paths
        /// that share its setting name; setter failures propagate.
        /// </summary>
        public string PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable(null, TagSecurityVariables.PasswordAuthenticationEnable); }
            set { SetTagSecurityVariable(null, TagSecurityVariables.PasswordAuthenticationEnable, value); }
        }
        #endregion
        #region - ReadRetries -
        /// <summary>
        /// Text at tag.security.read_retries, stored and returned as a string without conversion.
        /// </summary>
        public string ReadRetries
        {
            get { return GetTagSecurityVariable(null, TagSecurityVariables.ReadRetries); }
            set { SetTagSecurityVariable(null, TagSecurityVariables.ReadRetries, value); }
        }
        #endregion
        #region - RssiThreshold -
        /// <summary>
        /// tag.security.rssi_threshold, passed through as text in both directions; null from the
        /// getter means the read failed.
        /// </summary>
        public string RssiThreshold
        {
            get { return GetTagSecurityVariable(null, TagSecurityVariables.RssiThreshold); }
            set { SetTagSecurityVariable(null, TagSecurityVariables.RssiThreshold, value); }
        }
        #endregion
        #region - SecureReaderEnableSecurity -
        /// <summary>
        /// The nested name secure_reader.enable_security is appended whole, giving
        /// tag.security.secure_reader.enable_security.
        /// </summary>
        public string SecureReaderEnableSecurity
        {
            get { return GetTagSecurityVariable(null, TagSecurityVariables.SecureReaderEnableSecurity); }
            // A write here throws on failure, whereas reading the same path returns null on
            // failure.
            set { SetTagSecurityVariable(null, TagSecurityVariables.SecureReaderEnableSecurity, value); }
        }
        #endregion
        #region - TagType1BlockFlags -
        /// <summary>
        /// The tag type is passed as the string "1", so the path is
        /// tag.security.tag_type.1.block_flags, identical to s_tagType1BlockFlags. There is no
        /// setter, and a read that throws becomes null.
        /// </summary>
        public string TagType1BlockFlags
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType2BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.2.block_flags, the same text as s_tagType2BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType2BlockFlags
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType3BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.3.block_flags, the same text as s_tagType3BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType3BlockFlags
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType4BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.4.block_flags, the same text as s_tagType4BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType4BlockFlags
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType5BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.5.block_flags, the same text as s_tagType5BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType5BlockFlags
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType6BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.6.block_flags, the same text as s_tagType6BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType6BlockFlags
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType7BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.7.block_flags, the same text as s_tagType7BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType7BlockFlags
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType8BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.8.block_flags, the same text as s_tagType8BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType8BlockFlags
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType9BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.9.block_flags, the same text as s_tagType9BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType9BlockFlags
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType10BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.10.block_flags, the same text as s_tagType10BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType10BlockFlags
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType11BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.11.block_flags, the same text as s_tagType11BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType11BlockFlags
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType12BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.12.block_flags, the same text as s_tagType12BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType12BlockFlags
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType13BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.13.block_flags, the same text as s_tagType13BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType13BlockFlags
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType14BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.14.block_flags, the same text as s_tagType14BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType14BlockFlags
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType15BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.15.block_flags, the same text as s_tagType15BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType15BlockFlags
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType16BlockFlags -
        /// <summary>
        /// Read-only: tag.security.tag_type.16.block_flags, the same text as s_tagType16BlockFlags;
        /// null if the read fails.
        /// </summary>
        public string TagType16BlockFlags
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.BlockFlags); }
        }
        #endregion
        #region - TagType1BlockSize -
        /// <summary>
        /// block_size for tag type 1 is tag.security.tag_type.1.block_size (s_tagType1BlockSize).
        /// The text comes back unparsed, and null stands for a failed read.
        /// </summary>
        public string TagType1BlockSize
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType2BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.2.block_size (s_tagType2BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType2BlockSize
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType3BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.3.block_size (s_tagType3BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType3BlockSize
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType4BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.4.block_size (s_tagType4BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType4BlockSize
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType5BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.5.block_size (s_tagType5BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType5BlockSize
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType6BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.6.block_size (s_tagType6BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType6BlockSize
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType7BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.7.block_size (s_tagType7BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType7BlockSize
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType8BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.8.block_size (s_tagType8BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType8BlockSize
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType9BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.9.block_size (s_tagType9BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType9BlockSize
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType10BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.10.block_size (s_tagType10BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType10BlockSize
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType11BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.11.block_size (s_tagType11BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType11BlockSize
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType12BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.12.block_size (s_tagType12BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType12BlockSize
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType13BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.13.block_size (s_tagType13BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType13BlockSize
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType14BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.14.block_size (s_tagType14BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType14BlockSize
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType15BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.15.block_size (s_tagType15BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType15BlockSize
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType16BlockSize -
        /// <summary>
        /// Returns the text at tag.security.tag_type.16.block_size (s_tagType16BlockSize) unparsed,
        /// or null after a data-manager error.
        /// </summary>
        public string TagType16BlockSize
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.BlockSize); }
        }
        #endregion
        #region - TagType1EpcFlags -
        /// <summary>
        /// Getter only: "1" and epc_flags format to tag.security.tag_type.1.epc_flags, matching
        /// s_tagType1EpcFlags. Errors surface as null, with the message in m_lastErrorMessage.
        /// </summary>
        public string TagType1EpcFlags
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType2EpcFlags -
        /// <summary>
        /// Getter only, tag type "2": tag.security.tag_type.2.epc_flags, matching
        /// s_tagType2EpcFlags; errors give null.
        /// </summary>
        public string TagType2EpcFlags
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType3EpcFlags -
        /// <summary>
        /// Getter only, tag type "3": tag.security.tag_type.3.epc_flags, matching
        /// s_tagType3EpcFlags; errors give null.
        /// </summary>
        public string TagType3EpcFlags
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType4EpcFlags -
        /// <summary>
        /// Getter only, tag type "4": tag.security.tag_type.4.epc_flags, matching
        /// s_tagType4EpcFlags; errors give null.
        /// </summary>
        public string TagType4EpcFlags
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType5EpcFlags -
        /// <summary>
        /// Getter only, tag type "5": tag.security.tag_type.5.epc_flags, matching
        /// s_tagType5EpcFlags; errors give null.
        /// </summary>
        public string TagType5EpcFlags
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType6EpcFlags -
        /// <summary>
        /// Getter only, tag type "6": tag.security.tag_type.6.epc_flags, matching
        /// s_tagType6EpcFlags; errors give null.
        /// </summary>
        public string TagType6EpcFlags
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType7EpcFlags -
        /// <summary>
        /// Getter only, tag type "7": tag.security.tag_type.7.epc_flags, matching
        /// s_tagType7EpcFlags; errors give null.
        /// </summary>
        public string TagType7EpcFlags
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType8EpcFlags -
        /// <summary>
        /// Getter only, tag type "8": tag.security.tag_type.8.epc_flags, matching
        /// s_tagType8EpcFlags; errors give null.
        /// </summary>
        public string TagType8EpcFlags
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType9EpcFlags -
        /// <summary>
        /// Getter only, tag type "9": tag.security.tag_type.9.epc_flags, matching
        /// s_tagType9EpcFlags; errors give null.
        /// </summary>
        public string TagType9EpcFlags
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType10EpcFlags -
        /// <summary>
        /// Getter only, tag type "10": tag.security.tag_type.10.epc_flags, matching
        /// s_tagType10EpcFlags; errors give null.
        /// </summary>
        public string TagType10EpcFlags
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType11EpcFlags -
        /// <summary>
        /// Getter only, tag type "11": tag.security.tag_type.11.epc_flags, matching
        /// s_tagType11EpcFlags; errors give null.
        /// </summary>
        public string TagType11EpcFlags
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType12EpcFlags -
        /// <summary>
        /// Getter only, tag type "12": tag.security.tag_type.12.epc_flags, matching
        /// s_tagType12EpcFlags; errors give null.
        /// </summary>
        public string TagType12EpcFlags
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType13EpcFlags -
        /// <summary>
        /// Getter only, tag type "13": tag.security.tag_type.13.epc_flags, matching
        /// s_tagType13EpcFlags; errors give null.
        /// </summary>
        public string TagType13EpcFlags
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType14EpcFlags -
        /// <summary>
        /// Getter only, tag type "14": tag.security.tag_type.14.epc_flags, matching
        /// s_tagType14EpcFlags; errors give null.
        /// </summary>
        public string TagType14EpcFlags
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType15EpcFlags -
        /// <summary>
        /// Getter only, tag type "15": tag.security.tag_type.15.epc_flags, matching
        /// s_tagType15EpcFlags; errors give null.
        /// </summary>
        public string TagType15EpcFlags
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType16EpcFlags -
        /// <summary>
        /// Getter only, tag type "16": tag.security.tag_type.16.epc_flags, matching
        /// s_tagType16EpcFlags; errors give null.
        /// </summary>
        public string TagType16EpcFlags
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.EpcFlags); }
        }
        #endregion
        #region - TagType1Filter1Enable -
        /// <summary>
        /// The filter number is part of the suffix: tag type "1" plus filter.1.enable gives
        /// tag.security.tag_type.1.filter.1.enable, as in s_tagType1Filter1Enable.
        /// </summary>
        public string TagType1Filter1Enable
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType2Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 2: tag.security.tag_type.2.filter.1.enable, as in
        /// s_tagType2Filter1Enable; null on error.
        /// </summary>
        public string TagType2Filter1Enable
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType3Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 3: tag.security.tag_type.3.filter.1.enable, as in
        /// s_tagType3Filter1Enable; null on error.
        /// </summary>
        public string TagType3Filter1Enable
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType4Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 4: tag.security.tag_type.4.filter.1.enable, as in
        /// s_tagType4Filter1Enable; null on error.
        /// </summary>
        public string TagType4Filter1Enable
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType5Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 5: tag.security.tag_type.5.filter.1.enable, as in
        /// s_tagType5Filter1Enable; null on error.
        /// </summary>
        public string TagType5Filter1Enable
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType6Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 6: tag.security.tag_type.6.filter.1.enable, as in
        /// s_tagType6Filter1Enable; null on error.
        /// </summary>
        public string TagType6Filter1Enable
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType7Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 7: tag.security.tag_type.7.filter.1.enable, as in
        /// s_tagType7Filter1Enable; null on error.
        /// </summary>
        public string TagType7Filter1Enable
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType8Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 8: tag.security.tag_type.8.filter.1.enable, as in
        /// s_tagType8Filter1Enable; null on error.
        /// </summary>
        public string TagType8Filter1Enable
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType9Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 9: tag.security.tag_type.9.filter.1.enable, as in
        /// s_tagType9Filter1Enable; null on error.
        /// </summary>
        public string TagType9Filter1Enable
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType10Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 10: tag.security.tag_type.10.filter.1.enable, as in
        /// s_tagType10Filter1Enable; null on error.
        /// </summary>
        public string TagType10Filter1Enable
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType11Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 11: tag.security.tag_type.11.filter.1.enable, as in
        /// s_tagType11Filter1Enable; null on error.
        /// </summary>
        public string TagType11Filter1Enable
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType12Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 12: tag.security.tag_type.12.filter.1.enable, as in
        /// s_tagType12Filter1Enable; null on error.
        /// </summary>
        public string TagType12Filter1Enable
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType13Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 13: tag.security.tag_type.13.filter.1.enable, the text held in
        /// tagType13Filter1Enable; null on error.
        /// </summary>
        public string TagType13Filter1Enable
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType14Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 14: tag.security.tag_type.14.filter.1.enable, as in
        /// s_tagType14Filter1Enable; null on error.
        /// </summary>
        public string TagType14Filter1Enable
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType15Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 15: tag.security.tag_type.15.filter.1.enable, as in
        /// s_tagType15Filter1Enable; null on error.
        /// </summary>
        public string TagType15Filter1Enable
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType16Filter1Enable -
        /// <summary>
        /// Filter 1 of tag type 16: tag.security.tag_type.16.filter.1.enable, as in
        /// s_tagType16Filter1Enable; null on error.
        /// </summary>
        public string TagType16Filter1Enable
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.Filter1Enable); }
        }
        #endregion
        #region - TagType1Filter2Enable -
        /// <summary>
        /// Tag type 1, filter 2: tag.security.tag_type.1.filter.2.enable (s_tagType1Filter2Enable);
        /// read-only, and null when Get throws.
        /// </summary>
        public string TagType1Filter2Enable
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType2Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 2: tag.security.tag_type.2.filter.2.enable
        /// (s_tagType2Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType2Filter2Enable
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType3Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 3: tag.security.tag_type.3.filter.2.enable
        /// (s_tagType3Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType3Filter2Enable
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType4Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 4: tag.security.tag_type.4.filter.2.enable
        /// (s_tagType4Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType4Filter2Enable
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType5Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 5: tag.security.tag_type.5.filter.2.enable
        /// (s_tagType5Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType5Filter2Enable
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType6Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 6: tag.security.tag_type.6.filter.2.enable
        /// (s_tagType6Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType6Filter2Enable
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType7Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 7: tag.security.tag_type.7.filter.2.enable
        /// (s_tagType7Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType7Filter2Enable
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType8Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 8: tag.security.tag_type.8.filter.2.enable
        /// (s_tagType8Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType8Filter2Enable
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType9Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 9: tag.security.tag_type.9.filter.2.enable
        /// (s_tagType9Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType9Filter2Enable
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType10Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 10: tag.security.tag_type.10.filter.2.enable
        /// (s_tagType10Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType10Filter2Enable
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType11Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 11: tag.security.tag_type.11.filter.2.enable
        /// (s_tagType11Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType11Filter2Enable
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType12Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 12: tag.security.tag_type.12.filter.2.enable
        /// (s_tagType12Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType12Filter2Enable
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType13Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 13: tag.security.tag_type.13.filter.2.enable
        /// (s_tagType13Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType13Filter2Enable
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType14Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 14: tag.security.tag_type.14.filter.2.enable
        /// (s_tagType14Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType14Filter2Enable
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType15Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 15: tag.security.tag_type.15.filter.2.enable
        /// (s_tagType15Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType15Filter2Enable
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType16Filter2Enable -
        /// <summary>
        /// Filter 2 of tag type 16: tag.security.tag_type.16.filter.2.enable
        /// (s_tagType16Filter2Enable); read-only, null on error.
        /// </summary>
        public string TagType16Filter2Enable
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.Filter2Enable); }
        }
        #endregion
        #region - TagType1Filter1Offset -
        /// <summary>
        /// Value of tag.security.tag_type.1.filter.1.offset (s_tagType1Filter1Offset), returned as
        /// text with no numeric conversion; null on failure.
        /// </summary>
        public string TagType1Filter1Offset
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType2Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.2.filter.1.offset (s_tagType2Filter1Offset) as text; null on
        /// failure.
        /// </summary>
        public string TagType2Filter1Offset
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType3Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.3.filter.1.offset (s_tagType3Filter1Offset) as text; null on
        /// failure.
        /// </summary>
        public string TagType3Filter1Offset
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType4Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.4.filter.1.offset (s_tagType4Filter1Offset) as text; null on
        /// failure.
        /// </summary>
        public string TagType4Filter1Offset
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType5Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.5.filter.1.offset (s_tagType5Filter1Offset) as text; null on
        /// failure.
        /// </summary>
        public string TagType5Filter1Offset
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType6Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.6.filter.1.offset (s_tagType6Filter1Offset) as text; null on
        /// failure.
        /// </summary>
        public string TagType6Filter1Offset
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType7Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.7.filter.1.offset (s_tagType7Filter1Offset) as text; null on
        /// failure.
        /// </summary>
        public string TagType7Filter1Offset
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType8Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.8.filter.1.offset (s_tagType8Filter1Offset) as text; null on
        /// failure.
        /// </summary>
        public string TagType8Filter1Offset
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType9Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.9.filter.1.offset (s_tagType9Filter1Offset) as text; null on
        /// failure.
        /// </summary>
        public string TagType9Filter1Offset
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType10Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.10.filter.1.offset (s_tagType10Filter1Offset) as text; null
        /// on failure.
        /// </summary>
        public string TagType10Filter1Offset
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType11Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.11.filter.1.offset (s_tagType11Filter1Offset) as text; null
        /// on failure.
        /// </summary>
        public string TagType11Filter1Offset
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType12Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.12.filter.1.offset (s_tagType12Filter1Offset) as text; null
        /// on failure.
        /// </summary>
        public string TagType12Filter1Offset
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType13Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.13.filter.1.offset (s_tagType13Filter1Offset) as text; null
        /// on failure.
        /// </summary>
        public string TagType13Filter1Offset
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType14Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.14.filter.1.offset (s_tagType14Filter1Offset) as text; null
        /// on failure.
        /// </summary>
        public string TagType14Filter1Offset
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType15Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.15.filter.1.offset (s_tagType15Filter1Offset) as text; null
        /// on failure.
        /// </summary>
        public string TagType15Filter1Offset
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType16Filter1Offset -
        /// <summary>
        /// Reads tag.security.tag_type.16.filter.1.offset (s_tagType16Filter1Offset) as text; null
        /// on failure.
        /// </summary>
        public string TagType16Filter1Offset
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.Filter1Offset); }
        }
        #endregion
        #region - TagType1Filter2Offset -
        /// <summary>
        /// tag.security.tag_type.1.filter.2.offset, equal to s_tagType1Filter2Offset; read-only,
        /// returned as stored, null on failure.
        /// </summary>
        public string TagType1Filter2Offset
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType2Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 2, read from tag.security.tag_type.2.filter.2.offset
        /// (s_tagType2Filter2Offset); null on failure.
        /// </summary>
        public string TagType2Filter2Offset
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType3Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 3, read from tag.security.tag_type.3.filter.2.offset
        /// (s_tagType3Filter2Offset); null on failure.
        /// </summary>
        public string TagType3Filter2Offset
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType4Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 4, read from tag.security.tag_type.4.filter.2.offset
        /// (s_tagType4Filter2Offset); null on failure.
        /// </summary>
        public string TagType4Filter2Offset
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType5Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 5, read from tag.security.tag_type.5.filter.2.offset
        /// (s_tagType5Filter2Offset); null on failure.
        /// </summary>
        public string TagType5Filter2Offset
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType6Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 6, read from tag.security.tag_type.6.filter.2.offset
        /// (s_tagType6Filter2Offset); null on failure.
        /// </summary>
        public string TagType6Filter2Offset
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType7Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 7, read from tag.security.tag_type.7.filter.2.offset
        /// (s_tagType7Filter2Offset); null on failure.
        /// </summary>
        public string TagType7Filter2Offset
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType8Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 8, read from tag.security.tag_type.8.filter.2.offset
        /// (s_tagType8Filter2Offset); null on failure.
        /// </summary>
        public string TagType8Filter2Offset
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType9Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 9, read from tag.security.tag_type.9.filter.2.offset
        /// (s_tagType9Filter2Offset); null on failure.
        /// </summary>
        public string TagType9Filter2Offset
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType10Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 10, read from tag.security.tag_type.10.filter.2.offset
        /// (s_tagType10Filter2Offset); null on failure.
        /// </summary>
        public string TagType10Filter2Offset
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType11Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 11, read from tag.security.tag_type.11.filter.2.offset
        /// (s_tagType11Filter2Offset); null on failure.
        /// </summary>
        public string TagType11Filter2Offset
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType12Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 12, read from tag.security.tag_type.12.filter.2.offset
        /// (s_tagType12Filter2Offset); null on failure.
        /// </summary>
        public string TagType12Filter2Offset
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType13Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 13, read from tag.security.tag_type.13.filter.2.offset
        /// (s_tagType13Filter2Offset); null on failure.
        /// </summary>
        public string TagType13Filter2Offset
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType14Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 14, read from tag.security.tag_type.14.filter.2.offset
        /// (s_tagType14Filter2Offset); null on failure.
        /// </summary>
        public string TagType14Filter2Offset
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType15Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 15, read from tag.security.tag_type.15.filter.2.offset
        /// (s_tagType15Filter2Offset); null on failure.
        /// </summary>
        public string TagType15Filter2Offset
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType16Filter2Offset -
        /// <summary>
        /// Filter 2 offset of tag type 16, read from tag.security.tag_type.16.filter.2.offset
        /// (s_tagType16Filter2Offset); null on failure.
        /// </summary>
        public string TagType16Filter2Offset
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.Filter2Offset); }
        }
        #endregion
        #region - TagType1Filter1Value -
        /// <summary>
        /// tag.security.tag_type.1.filter.1.value, the same as s_tagType1Filter1Value. The stored
        /// text is returned unchanged, or null if Get throws.
        /// </summary>
        public string TagType1Filter1Value
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType2Filter1Value -
        /// <summary>
        /// tag.security.tag_type.2.filter.1.value, same as s_tagType2Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType2Filter1Value
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType3Filter1Value -
        /// <summary>
        /// tag.security.tag_type.3.filter.1.value, same as s_tagType3Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType3Filter1Value
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType4Filter1Value -
        /// <summary>
        /// tag.security.tag_type.4.filter.1.value, same as s_tagType4Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType4Filter1Value
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType5Filter1Value -
        /// <summary>
        /// tag.security.tag_type.5.filter.1.value, same as s_tagType5Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType5Filter1Value
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType6Filter1Value -
        /// <summary>
        /// tag.security.tag_type.6.filter.1.value, same as s_tagType6Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType6Filter1Value
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType7Filter1Value -
        /// <summary>
        /// tag.security.tag_type.7.filter.1.value, same as s_tagType7Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType7Filter1Value
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType8Filter1Value -
        /// <summary>
        /// tag.security.tag_type.8.filter.1.value, same as s_tagType8Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType8Filter1Value
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType9Filter1Value -
        /// <summary>
        /// tag.security.tag_type.9.filter.1.value, same as s_tagType9Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType9Filter1Value
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType10Filter1Value -
        /// <summary>
        /// tag.security.tag_type.10.filter.1.value, same as s_tagType10Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType10Filter1Value
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType11Filter1Value -
        /// <summary>
        /// tag.security.tag_type.11.filter.1.value, same as s_tagType11Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType11Filter1Value
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType12Filter1Value -
        /// <summary>
        /// tag.security.tag_type.12.filter.1.value, same as s_tagType12Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType12Filter1Value
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType13Filter1Value -
        /// <summary>
        /// tag.security.tag_type.13.filter.1.value, same as s_tagType13Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType13Filter1Value
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType14Filter1Value -
        /// <summary>
        /// tag.security.tag_type.14.filter.1.value, same as s_tagType14Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType14Filter1Value
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType15Filter1Value -
        /// <summary>
        /// tag.security.tag_type.15.filter.1.value, same as s_tagType15Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType15Filter1Value
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType16Filter1Value -
        /// <summary>
        /// tag.security.tag_type.16.filter.1.value, same as s_tagType16Filter1Value, returned as
        /// stored; null if Get throws.
        /// </summary>
        public string TagType16Filter1Value
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.Filter1Value); }
        }
        #endregion
        #region - TagType1Filter2Value -
        /// <summary>
        /// tag.security.tag_type.1.filter.2.value (s_tagType1Filter2Value), returned unchanged;
        /// null if Get throws.
        /// </summary>
        public string TagType1Filter2Value
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType2Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 2 at tag.security.tag_type.2.filter.2.value
        /// (s_tagType2Filter2Value); null if Get throws.
        /// </summary>
        public string TagType2Filter2Value
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType3Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 3 at tag.security.tag_type.3.filter.2.value
        /// (s_tagType3Filter2Value); null if Get throws.
        /// </summary>
        public string TagType3Filter2Value
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType4Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 4 at tag.security.tag_type.4.filter.2.value
        /// (s_tagType4Filter2Value); null if Get throws.
        /// </summary>
        public string TagType4Filter2Value
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType5Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 5 at tag.security.tag_type.5.filter.2.value
        /// (s_tagType5Filter2Value); null if Get throws.
        /// </summary>
        public string TagType5Filter2Value
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType6Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 6 at tag.security.tag_type.6.filter.2.value
        /// (s_tagType6Filter2Value); null if Get throws.
        /// </summary>
        public string TagType6Filter2Value
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType7Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 7 at tag.security.tag_type.7.filter.2.value
        /// (s_tagType7Filter2Value); null if Get throws.
        /// </summary>
        public string TagType7Filter2Value
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType8Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 8 at tag.security.tag_type.8.filter.2.value
        /// (s_tagType8Filter2Value); null if Get throws.
        /// </summary>
        public string TagType8Filter2Value
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType9Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 9 at tag.security.tag_type.9.filter.2.value
        /// (s_tagType9Filter2Value); null if Get throws.
        /// </summary>
        public string TagType9Filter2Value
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType10Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 10 at tag.security.tag_type.10.filter.2.value
        /// (s_tagType10Filter2Value); null if Get throws.
        /// </summary>
        public string TagType10Filter2Value
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType11Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 11 at tag.security.tag_type.11.filter.2.value
        /// (s_tagType11Filter2Value); null if Get throws.
        /// </summary>
        public string TagType11Filter2Value
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType12Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 12 at tag.security.tag_type.12.filter.2.value
        /// (s_tagType12Filter2Value); null if Get throws.
        /// </summary>
        public string TagType12Filter2Value
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType13Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 13 at tag.security.tag_type.13.filter.2.value
        /// (s_tagType13Filter2Value); null if Get throws.
        /// </summary>
        public string TagType13Filter2Value
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType14Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 14 at tag.security.tag_type.14.filter.2.value
        /// (s_tagType14Filter2Value); null if Get throws.
        /// </summary>
        public string TagType14Filter2Value
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType15Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 15 at tag.security.tag_type.15.filter.2.value
        /// (s_tagType15Filter2Value); null if Get throws.
        /// </summary>
        public string TagType15Filter2Value
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType16Filter2Value -
        /// <summary>
        /// Filter 2 value for tag type 16 at tag.security.tag_type.16.filter.2.value
        /// (s_tagType16Filter2Value); null if Get throws.
        /// </summary>
        public string TagType16Filter2Value
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.Filter2Value); }
        }
        #endregion
        #region - TagType1KeyIndexVersionOffset -
        /// <summary>
        /// No setter. Tag type "1" and key_index_version_offset give
        /// tag.security.tag_type.1.key_index_version_offset, the s_tagType1KeyIndexVersionOffset
        /// path; null on error.
        /// </summary>
        public string TagType1KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType2KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.2.key_index_version_offset
        /// (s_tagType2KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType2KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType3KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.3.key_index_version_offset
        /// (s_tagType3KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType3KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType4KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.4.key_index_version_offset
        /// (s_tagType4KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType4KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType5KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.5.key_index_version_offset
        /// (s_tagType5KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType5KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType6KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.6.key_index_version_offset
        /// (s_tagType6KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType6KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType7KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.7.key_index_version_offset
        /// (s_tagType7KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType7KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType8KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.8.key_index_version_offset
        /// (s_tagType8KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType8KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType9KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.9.key_index_version_offset
        /// (s_tagType9KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType9KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType10KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.10.key_index_version_offset
        /// (s_tagType10KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType10KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType11KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.11.key_index_version_offset
        /// (s_tagType11KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType11KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType12KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.12.key_index_version_offset
        /// (s_tagType12KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType12KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType13KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.13.key_index_version_offset
        /// (s_tagType13KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType13KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType14KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.14.key_index_version_offset
        /// (s_tagType14KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType14KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType15KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.15.key_index_version_offset
        /// (s_tagType15KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType15KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType16KeyIndexVersionOffset -
        /// <summary>
        /// No setter; reads tag.security.tag_type.16.key_index_version_offset
        /// (s_tagType16KeyIndexVersionOffset); null on error.
        /// </summary>
        public string TagType16KeyIndexVersionOffset
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.KeyIndexVersionOffset); }
        }
        #endregion
        #region - TagType1NumBlocks -
        /// <summary>
        /// tag.security.tag_type.1.num_blocks (s_tagType1NumBlocks), returned as text without
        /// conversion; null on error.
        /// </summary>
        public string TagType1NumBlocks
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType2NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.2.num_blocks (s_tagType2NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType2NumBlocks
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType3NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.3.num_blocks (s_tagType3NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType3NumBlocks
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType4NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.4.num_blocks (s_tagType4NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType4NumBlocks
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType5NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.5.num_blocks (s_tagType5NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType5NumBlocks
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType6NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.6.num_blocks (s_tagType6NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType6NumBlocks
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType7NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.7.num_blocks (s_tagType7NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType7NumBlocks
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType8NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.8.num_blocks (s_tagType8NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType8NumBlocks
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType9NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.9.num_blocks (s_tagType9NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType9NumBlocks
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType10NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.10.num_blocks (s_tagType10NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType10NumBlocks
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType11NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.11.num_blocks (s_tagType11NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType11NumBlocks
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType12NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.12.num_blocks (s_tagType12NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType12NumBlocks
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType13NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.13.num_blocks (s_tagType13NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType13NumBlocks
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType14NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.14.num_blocks (s_tagType14NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType14NumBlocks
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType15NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.15.num_blocks (s_tagType15NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType15NumBlocks
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType16NumBlocks -
        /// <summary>
        /// Text at tag.security.tag_type.16.num_blocks (s_tagType16NumBlocks), unconverted; null on
        /// error.
        /// </summary>
        public string TagType16NumBlocks
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.NumBlocks); }
        }
        #endregion
        #region - TagType1PacketCounterEnable -
        /// <summary>
        /// Same variable name as the global PacketCounterEnable, but the non-empty tag type "1"
        /// moves it to tag.security.tag_type.1.packet_counter_enable; null on error.
        /// </summary>
        public string TagType1PacketCounterEnable
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType2PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.2.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType2PacketCounterEnable
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType3PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.3.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType3PacketCounterEnable
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType4PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.4.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType4PacketCounterEnable
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType5PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.5.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType5PacketCounterEnable
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType6PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.6.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType6PacketCounterEnable
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType7PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.7.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType7PacketCounterEnable
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType8PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.8.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType8PacketCounterEnable
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType9PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.9.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType9PacketCounterEnable
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType10PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.10.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType10PacketCounterEnable
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType11PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.11.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType11PacketCounterEnable
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType12PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.12.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType12PacketCounterEnable
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType13PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.13.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType13PacketCounterEnable
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType14PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.14.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType14PacketCounterEnable
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType15PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.15.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType15PacketCounterEnable
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType16PacketCounterEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.16.packet_counter_enable, not the global path; null on
        /// error.
        /// </summary>
        public string TagType16PacketCounterEnable
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.PacketCounterEnable); }
        }
        #endregion
        #region - TagType1PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.1.packet_counter_offset, as in s_tagType1PacketCounterOffset;
        /// read-only text, null on failure.
        /// </summary>
        public string TagType1PacketCounterOffset
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType2PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.2.packet_counter_offset (s_tagType2PacketCounterOffset); read-only
        /// text, null on failure.
        /// </summary>
        public string TagType2PacketCounterOffset
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType3PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.3.packet_counter_offset (s_tagType3PacketCounterOffset); read-only
        /// text, null on failure.
        /// </summary>
        public string TagType3PacketCounterOffset
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType4PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.4.packet_counter_offset (s_tagType4PacketCounterOffset); read-only
        /// text, null on failure.
        /// </summary>
        public string TagType4PacketCounterOffset
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType5PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.5.packet_counter_offset (s_tagType5PacketCounterOffset); read-only
        /// text, null on failure.
        /// </summary>
        public string TagType5PacketCounterOffset
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType6PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.6.packet_counter_offset (s_tagType6PacketCounterOffset); read-only
        /// text, null on failure.
        /// </summary>
        public string TagType6PacketCounterOffset
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType7PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.7.packet_counter_offset (s_tagType7PacketCounterOffset); read-only
        /// text, null on failure.
        /// </summary>
        public string TagType7PacketCounterOffset
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType8PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.8.packet_counter_offset (s_tagType8PacketCounterOffset); read-only
        /// text, null on failure.
        /// </summary>
        public string TagType8PacketCounterOffset
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType9PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.9.packet_counter_offset (s_tagType9PacketCounterOffset); read-only
        /// text, null on failure.
        /// </summary>
        public string TagType9PacketCounterOffset
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType10PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.10.packet_counter_offset (s_tagType10PacketCounterOffset);
        /// read-only text, null on failure.
        /// </summary>
        public string TagType10PacketCounterOffset
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType11PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.11.packet_counter_offset (s_tagType11PacketCounterOffset);
        /// read-only text, null on failure.
        /// </summary>
        public string TagType11PacketCounterOffset
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType12PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.12.packet_counter_offset (s_tagType12PacketCounterOffset);
        /// read-only text, null on failure.
        /// </summary>
        public string TagType12PacketCounterOffset
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType13PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.13.packet_counter_offset (s_tagType13PacketCounterOffset);
        /// read-only text, null on failure.
        /// </summary>
        public string TagType13PacketCounterOffset
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType14PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.14.packet_counter_offset (s_tagType14PacketCounterOffset);
        /// read-only text, null on failure.
        /// </summary>
        public string TagType14PacketCounterOffset
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType15PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.15.packet_counter_offset (s_tagType15PacketCounterOffset);
        /// read-only text, null on failure.
        /// </summary>
        public string TagType15PacketCounterOffset
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType16PacketCounterOffset -
        /// <summary>
        /// tag.security.tag_type.16.packet_counter_offset (s_tagType16PacketCounterOffset);
        /// read-only text, null on failure.
        /// </summary>
        public string TagType16PacketCounterOffset
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.PacketCounterOffset); }
        }
        #endregion
        #region - TagType1PasswordAuthenticationEnable -
        /// <summary>
        /// The non-empty tag type "1" selects
        /// tag.security.tag_type.1.password_authentication_enable, not the global
        /// tag.security.password_authentication_enable; null on error.
        /// </summary>
        public string TagType1PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType2PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.2.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType2PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType3PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.3.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType3PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType4PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.4.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType4PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType5PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.5.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType5PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType6PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.6.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType6PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType7PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.7.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType7PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType8PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.8.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType8PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType9PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.9.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType9PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType10PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.10.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType10PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType11PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.11.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType11PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType12PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.12.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType12PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType13PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.13.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType13PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType14PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.14.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType14PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType15PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.15.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType15PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType16PasswordAuthenticationEnable -
        /// <summary>
        /// Per-type tag.security.tag_type.16.password_authentication_enable, separate from the
        /// global property of that name; null on error.
        /// </summary>
        public string TagType16PasswordAuthenticationEnable
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.PasswordAuthenticationEnable); }
        }
        #endregion
        #region - TagType1TidMask -
        /// <summary>
        /// tag.security.tag_type.1.tid_mask (s_tagType1TidMask); read-only, and null after a failed
        /// read.
        /// </summary>
        public string TagType1TidMask
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType2TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.2.tid_mask (s_tagType2TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType2TidMask
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType3TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.3.tid_mask (s_tagType3TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType3TidMask
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType4TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.4.tid_mask (s_tagType4TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType4TidMask
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType5TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.5.tid_mask (s_tagType5TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType5TidMask
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType6TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.6.tid_mask (s_tagType6TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType6TidMask
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType7TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.7.tid_mask (s_tagType7TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType7TidMask
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType8TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.8.tid_mask (s_tagType8TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType8TidMask
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType9TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.9.tid_mask (s_tagType9TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType9TidMask
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType10TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.10.tid_mask (s_tagType10TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType10TidMask
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType11TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.11.tid_mask (s_tagType11TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType11TidMask
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType12TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.12.tid_mask (s_tagType12TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType12TidMask
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType13TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.13.tid_mask (s_tagType13TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType13TidMask
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType14TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.14.tid_mask (s_tagType14TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType14TidMask
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType15TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.15.tid_mask (s_tagType15TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType15TidMask
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType16TidMask -
        /// <summary>
        /// Value at tag.security.tag_type.16.tid_mask (s_tagType16TidMask); read-only, null after a
        /// failed read.
        /// </summary>
        public string TagType16TidMask
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.TidMask); }
        }
        #endregion
        #region - TagType1TidSize -
        /// <summary>
        /// tag.security.tag_type.1.tid_size, the s_tagType1TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType1TidSize
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType2TidSize -
        /// <summary>
        /// tag.security.tag_type.2.tid_size, the s_tagType2TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType2TidSize
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType3TidSize -
        /// <summary>
        /// tag.security.tag_type.3.tid_size, the s_tagType3TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType3TidSize
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType4TidSize -
        /// <summary>
        /// tag.security.tag_type.4.tid_size, the s_tagType4TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType4TidSize
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType5TidSize -
        /// <summary>
        /// tag.security.tag_type.5.tid_size, the s_tagType5TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType5TidSize
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType6TidSize -
        /// <summary>
        /// tag.security.tag_type.6.tid_size, the s_tagType6TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType6TidSize
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType7TidSize -
        /// <summary>
        /// tag.security.tag_type.7.tid_size, the s_tagType7TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType7TidSize
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType8TidSize -
        /// <summary>
        /// tag.security.tag_type.8.tid_size, the s_tagType8TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType8TidSize
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType9TidSize -
        /// <summary>
        /// tag.security.tag_type.9.tid_size, the s_tagType9TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType9TidSize
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType10TidSize -
        /// <summary>
        /// tag.security.tag_type.10.tid_size, the s_tagType10TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType10TidSize
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType11TidSize -
        /// <summary>
        /// tag.security.tag_type.11.tid_size, the s_tagType11TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType11TidSize
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType12TidSize -
        /// <summary>
        /// tag.security.tag_type.12.tid_size, the s_tagType12TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType12TidSize
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType13TidSize -
        /// <summary>
        /// tag.security.tag_type.13.tid_size, the s_tagType13TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType13TidSize
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType14TidSize -
        /// <summary>
        /// tag.security.tag_type.14.tid_size, the s_tagType14TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType14TidSize
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType15TidSize -
        /// <summary>
        /// tag.security.tag_type.15.tid_size, the s_tagType15TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType15TidSize
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType16TidSize -
        /// <summary>
        /// tag.security.tag_type.16.tid_size, the s_tagType16TidSize path, returned as text; null
        /// after a failed read.
        /// </summary>
        public string TagType16TidSize
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.TidSize); }
        }
        #endregion
        #region - TagType1TidValue -
        /// <summary>
        /// tag.security.tag_type.1.tid_value (s_tagType1TidValue), returned as stored; getter only,
        /// null on error.
        /// </summary>
        public string TagType1TidValue
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType2TidValue -
        /// <summary>
        /// tag.security.tag_type.2.tid_value (s_tagType2TidValue), returned as stored; getter only,
        /// null on error.
        /// </summary>
        public string TagType2TidValue
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType3TidValue -
        /// <summary>
        /// tag.security.tag_type.3.tid_value (s_tagType3TidValue), returned as stored; getter only,
        /// null on error.
        /// </summary>
        public string TagType3TidValue
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType4TidValue -
        /// <summary>
        /// tag.security.tag_type.4.tid_value (s_tagType4TidValue), returned as stored; getter only,
        /// null on error.
        /// </summary>
        public string TagType4TidValue
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType5TidValue -
        /// <summary>
        /// tag.security.tag_type.5.tid_value (s_tagType5TidValue), returned as stored; getter only,
        /// null on error.
        /// </summary>
        public string TagType5TidValue
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType6TidValue -
        /// <summary>
        /// tag.security.tag_type.6.tid_value (s_tagType6TidValue), returned as stored; getter only,
        /// null on error.
        /// </summary>
        public string TagType6TidValue
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType7TidValue -
        /// <summary>
        /// tag.security.tag_type.7.tid_value (s_tagType7TidValue), returned as stored; getter only,
        /// null on error.
        /// </summary>
        public string TagType7TidValue
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType8TidValue -
        /// <summary>
        /// tag.security.tag_type.8.tid_value (s_tagType8TidValue), returned as stored; getter only,
        /// null on error.
        /// </summary>
        public string TagType8TidValue
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType9TidValue -
        /// <summary>
        /// tag.security.tag_type.9.tid_value (s_tagType9TidValue), returned as stored; getter only,
        /// null on error.
        /// </summary>
        public string TagType9TidValue
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType10TidValue -
        /// <summary>
        /// tag.security.tag_type.10.tid_value (s_tagType10TidValue), returned as stored; getter
        /// only, null on error.
        /// </summary>
        public string TagType10TidValue
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType11TidValue -
        /// <summary>
        /// tag.security.tag_type.11.tid_value (s_tagType11TidValue), returned as stored; getter
        /// only, null on error.
        /// </summary>
        public string TagType11TidValue
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType12TidValue -
        /// <summary>
        /// tag.security.tag_type.12.tid_value (s_tagType12TidValue), returned as stored; getter
        /// only, null on error.
        /// </summary>
        public string TagType12TidValue
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType13TidValue -
        /// <summary>
        /// tag.security.tag_type.13.tid_value (s_tagType13TidValue), returned as stored; getter
        /// only, null on error.
        /// </summary>
        public string TagType13TidValue
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType14TidValue -
        /// <summary>
        /// tag.security.tag_type.14.tid_value (s_tagType14TidValue), returned as stored; getter
        /// only, null on error.
        /// </summary>
        public string TagType14TidValue
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType15TidValue -
        /// <summary>
        /// tag.security.tag_type.15.tid_value (s_tagType15TidValue), returned as stored; getter
        /// only, null on error.
        /// </summary>
        public string TagType15TidValue
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType16TidValue -
        /// <summary>
        /// tag.security.tag_type.16.tid_value (s_tagType16TidValue), returned as stored; getter
        /// only, null on error.
        /// </summary>
        public string TagType16TidValue
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.TidValue); }
        }
        #endregion
        #region - TagType1UniqueId -
        /// <summary>
        /// Returns an enum rather than text: tag.security.tag_type.1.unique_id is read, then "tid"
        /// maps to TID (0) and "uii" to UII (1).
        /// </summary>
        public UniqueIdTypes TagType1UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("1", TagSecurityVariables.UniqueId);
                // A failed read returns null from GetTagSecurityVariable, so read errors, empty
                // text and unknown text all end as INVALID, never as an exception.
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType2UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.2.unique_id and converts it; null, empty or unknown text all
        /// give INVALID.
        /// </summary>
        public UniqueIdTypes TagType2UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("2", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType3UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.3.unique_id and converts it; null, empty or unknown text all
        /// give INVALID.
        /// </summary>
        public UniqueIdTypes TagType3UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("3", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType4UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.4.unique_id and converts it; null, empty or unknown text all
        /// give INVALID.
        /// </summary>
        public UniqueIdTypes TagType4UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("4", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType5UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.5.unique_id and converts it; null, empty or unknown text all
        /// give INVALID.
        /// </summary>
        public UniqueIdTypes TagType5UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("5", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType6UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.6.unique_id and converts it; null, empty or unknown text all
        /// give INVALID.
        /// </summary>
        public UniqueIdTypes TagType6UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("6", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType7UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.7.unique_id and converts it; null, empty or unknown text all
        /// give INVALID.
        /// </summary>
        public UniqueIdTypes TagType7UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("7", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType8UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.8.unique_id and converts it; null, empty or unknown text all
        /// give INVALID.
        /// </summary>
        public UniqueIdTypes TagType8UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("8", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType9UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.9.unique_id and converts it; null, empty or unknown text all
        /// give INVALID.
        /// </summary>
        public UniqueIdTypes TagType9UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("9", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType10UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.10.unique_id and converts it; null, empty or unknown text
        /// all give INVALID.
        /// </summary>
        public UniqueIdTypes TagType10UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("10", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType11UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.11.unique_id and converts it; null, empty or unknown text
        /// all give INVALID.
        /// </summary>
        public UniqueIdTypes TagType11UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("11", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType12UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.12.unique_id and converts it; null, empty or unknown text
        /// all give INVALID.
        /// </summary>
        public UniqueIdTypes TagType12UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("12", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType13UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.13.unique_id and converts it; null, empty or unknown text
        /// all give INVALID.
        /// </summary>
        public UniqueIdTypes TagType13UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("13", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType14UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.14.unique_id and converts it; null, empty or unknown text
        /// all give INVALID.
        /// </summary>
        public UniqueIdTypes TagType14UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("14", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType15UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.15.unique_id and converts it; null, empty or unknown text
        /// all give INVALID.
        /// </summary>
        public UniqueIdTypes TagType15UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("15", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType16UniqueId -
        /// <summary>
        /// Reads tag.security.tag_type.16.unique_id and converts it; null, empty or unknown text
        /// all give INVALID.
        /// </summary>
        public UniqueIdTypes TagType16UniqueId
        {
            get
            {
                string uid = GetTagSecurityVariable("16", TagSecurityVariables.UniqueId);
                if (string.IsNullOrEmpty(uid)) return UniqueIdTypes.INVALID;
                // The match is case-sensitive, so stored text "TID" yields INVALID here, not TID.
                return ConvertToUniqueIdTypes(uid);
            }
        }
        #endregion
        #region - TagType1Version -
        /// <summary>
        /// tag.security.tag_type.1.version (s_tagType1Version); read-only, and null when the read
        /// fails.
        /// </summary>
        public string TagType1Version
        {
            get { return GetTagSecurityVariable("1", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType2Version -
        /// <summary>
        /// Value at tag.security.tag_type.2.version (s_tagType2Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType2Version
        {
            get { return GetTagSecurityVariable("2", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType3Version -
        /// <summary>
        /// Value at tag.security.tag_type.3.version (s_tagType3Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType3Version
        {
            get { return GetTagSecurityVariable("3", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType4Version -
        /// <summary>
        /// Value at tag.security.tag_type.4.version (s_tagType4Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType4Version
        {
            get { return GetTagSecurityVariable("4", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType5Version -
        /// <summary>
        /// Value at tag.security.tag_type.5.version (s_tagType5Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType5Version
        {
            get { return GetTagSecurityVariable("5", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType6Version -
        /// <summary>
        /// Value at tag.security.tag_type.6.version (s_tagType6Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType6Version
        {
            get { return GetTagSecurityVariable("6", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType7Version -
        /// <summary>
        /// Value at tag.security.tag_type.7.version (s_tagType7Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType7Version
        {
            get { return GetTagSecurityVariable("7", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType8Version -
        /// <summary>
        /// Value at tag.security.tag_type.8.version (s_tagType8Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType8Version
        {
            get { return GetTagSecurityVariable("8", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType9Version -
        /// <summary>
        /// Value at tag.security.tag_type.9.version (s_tagType9Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType9Version
        {
            get { return GetTagSecurityVariable("9", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType10Version -
        /// <summary>
        /// Value at tag.security.tag_type.10.version (s_tagType10Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType10Version
        {
            get { return GetTagSecurityVariable("10", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType11Version -
        /// <summary>
        /// Value at tag.security.tag_type.11.version (s_tagType11Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType11Version
        {
            get { return GetTagSecurityVariable("11", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType12Version -
        /// <summary>
        /// Value at tag.security.tag_type.12.version (s_tagType12Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType12Version
        {
            get { return GetTagSecurityVariable("12", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType13Version -
        /// <summary>
        /// Value at tag.security.tag_type.13.version (s_tagType13Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType13Version
        {
            get { return GetTagSecurityVariable("13", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType14Version -
        /// <summary>
        /// Value at tag.security.tag_type.14.version (s_tagType14Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType14Version
        {
            get { return GetTagSecurityVariable("14", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType15Version -
        /// <summary>
        /// Value at tag.security.tag_type.15.version (s_tagType15Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType15Version
        {
            get { return GetTagSecurityVariable("15", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TagType16Version -
        /// <summary>
        /// Value at tag.security.tag_type.16.version (s_tagType16Version); read-only, null when the
        /// read fails.
        /// </summary>
        public string TagType16Version
        {
            get { return GetTagSecurityVariable("16", TagSecurityVariables.Version); }
        }
        #endregion
        #region - TidAuthenticationEnable -
        /// <summary>
        /// tag.security.tid_authentication_enable, the same path as the tidAuthenticationEnable
        /// field; failed reads give null, and failed writes throw.
        /// </summary>
        public string TidAuthenticationEnable
        {
            get { return GetTagSecurityVariable(null, TagSecurityVariables.TidAuthenticationEnable); }
            // The value is written as given, including null or empty text; only the tag type
            // argument is tested for null or empty.
            set { SetTagSecurityVariable(null, TagSecurityVariables.TidAuthenticationEnable, value); }
        }
        #endregion
        #region - WaitForRssiThreshold -
        /// <summary>
        /// tag.security.wait_for_rssi_threshold; get returns null on a data-manager error, while
        /// set surfaces it as an exception.
        /// </summary>
        public string WaitForRssiThreshold
        {
            get { return GetTagSecurityVariable(null, TagSecurityVariables.WaitForRssiThreshold); }
            set { SetTagSecurityVariable(null, TagSecurityVariables.WaitForRssiThreshold, value); }
        }
        #endregion
        #region - WriteRetries -
        /// <summary>
        /// tag.security.write_retries, matching the writeRetries field; stored as text, with no
        /// numeric check here.
        /// </summary>
        public string WriteRetries
        {
            get { return GetTagSecurityVariable(null, TagSecurityVariables.WriteRetries); }
            // As with every global setter here, an exception from the data manager is not caught
            // and reaches the caller.
            set { SetTagSecurityVariable(null, TagSecurityVariables.WriteRetries, value); }
        }
        #endregion
    }
}
