using System;
using System.Collections;
using System.Diagnostics;

namespace Welrivio.Mapping
{
    #region TagResponse

    /// <summary>
    /// Represents a Tag Response Message.
    /// </summary>
    /// <remarks>
    /// This object describes the Tags returned by the reader.
    /// </remarks>
    public class TagResponse
    {
        /// <summary>
        /// Hiding the backing fields keeps the debugger from listing each value twice, since the
        /// matching read-only property already shows it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_killPwd;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_accessPwd;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_tagId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_tid;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_userData;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_userDataOffset;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_first;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_last;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_antenna;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_repeat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_type;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_acknowledged;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_auditRecord;

        /// <value>Property <c>KillPwd</c> gets the Kill Password.</value>
        public string KillPwd
        {
            get { return m_killPwd; }
        }
        /// <value>Property <c>AccessPwd</c> gets the Access Password.</value>
        public string AccessPwd
        {
            get { return m_accessPwd; }
        }
        /// <value>Property <c>TagId</c> gets the Tag ID.</value>
        public string TagId
        {
            get { return m_tagId; }
        }
        /// <value>Property <c>Tid</c> gets the TID.</value>
        public string Tid
        {
            get { return m_tid; }
        }
        /// <value>Property <c>UserData</c> gets the User Data.</value>
        public string UserData
        {
            get { return m_userData; }
        }
        /// <value>Property <c>UserDataOffset</c> gets the User Data Offset.</value>
        public string UserDataOffset
        {
            get { return m_userDataOffset; }
        }
        /// <value>Property <c>First</c> gets the First Time Seen.</value>
        public string First
        {
            get { return m_first; }
        }
        /// <value>Property <c>Last</c> gets the Last Time Seen.</value>
        public string Last
        {
            get { return m_last; }
        }
        /// <value>Property <c>Antenna</c> gets the Antenna ID on which the tag was read.</value>
        public string Antenna
        {
            get { return m_antenna; }
        }
        /// <value>Property <c>Repeat</c> gets the Tag seen count for this read.</value>
        public string Repeat
        {
            get { return m_repeat; }
        }
        /// <value>Property <c>Type</c> gets the Tag Type.</value>
        public string Type
        {
            get { return m_type; }
        }
        /// <value>Property <c>Acknowledged</c> gets wether the tag was acknowledged or not.</value>
        /// <remarks><c>Acknowledged</c> will be "+" if tag was acknowledged, "-" if tag was not acknowledged.</remarks>
        public string Acknowledged
        {
            get { return m_acknowledged; }
        }
        /// <value>Property <c>AuditRecord</c> gets the Audit trail of this tag.</value>
        public string AuditRecord
        {
            get { return m_auditRecord; }
        }

        /// <summary>
        /// Tag Response constructor.
        /// </summary>
        public TagResponse(Hashtable parameter)
        {
            // Any exception here is swallowed, so the object is always built. A null parameter
            // leaves every field null. A value that is not a string makes its cast throw, so that
            // field and every one assigned after it stay null while earlier ones keep their
            // values.
            try
            {
                // Hashtable returns null for a missing key, so an absent entry leaves its field
                // null rather than throwing. Keys are matched exactly as written, in lower case
                // with underscores.
                m_killPwd = (string)parameter["kill_pwd"];
                m_accessPwd = (string)parameter["access_pwd"];
                m_tagId = (string)parameter["tag_id"];
                m_tid = (string)parameter["tid"];
                m_userData = (string)parameter["user_data"];
                m_userDataOffset = (string)parameter["user_data_offset"];
                m_first = (string)parameter["first"];
                m_last = (string)parameter["last"];
                m_antenna = (string)parameter["antenna"];
                // Repeat, antenna, offset and the seen times are stored as the text received and
                // never parsed. Callers must convert them and handle null or malformed text
                // themselves.
                m_repeat = (string)parameter["repeat"];
                m_type = (string)parameter["type"];
                m_acknowledged = (string)parameter["acknowledged"];
                m_auditRecord = (string)parameter["audit_record"];
            }
            catch (Exception)
            {
            }
        }
    }
    #endregion
}
