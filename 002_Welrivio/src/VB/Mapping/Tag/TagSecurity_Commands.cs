/*
 * Runs tag security commands by packing named string arguments into a NameValueCollection and
 * passing it, with a fixed command path, to m_dataManager.Exec. Each wrapper turns the outcome
 * into a return value instead of an exception: true or the read text on success, false or null on
 * failure. On failure the exception message is left in m_lastErrorMessage for the caller to
 * inspect. The wrappers keep no state of their own and need no particular call order in the code
 * shown. Every argument key is added whatever its value.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Welrivio.Data;

namespace Welrivio.VB.Mapping.Tag
{
    /*
        ================= TagSecurity Commands =================
        exec KeyMgmtImportKeys (file,plaintext,key,iv)
        exec ReadUserData (tag_id,antenna,word_ptr,word_count)
        exec SecureReaderLogin (pwd)
        exec SecureReaderLogout
        exec SecureReaderResetSecureNode
        exec SecureReaderSetPwd (pwd[,new_pwd])
        exec SecureReaderSetSecureNode (ip_address,mac_address)
        exec TagTypeClear (index)
        exec WriteId (new_tag_id[,tag_id[,antenna]])
        exec WriteUserData (user_data[,tag_id[,antenna[,word_ptr]]])
    */
    public partial class TagSecurity : BaseManager
    {
        #region - Command Strings -
        /// <summary>
        /// Command paths handed to Exec. As static, writable fields they are shared by all
        /// instances, so assigning one changes that command everywhere.
        /// </summary>
        public static string s_keyMgmtImportKeys = "tag.security.key_mgmt.import_keys";
        public static string s_readUserData = "tag.security.read_user_data";
        public static string s_secureReaderLogin = "tag.security.secure_reader.login";
        public static string s_secureReaderLogout = "tag.security.secure_reader.logout";
        public static string s_secureReaderResetSecureNode = "tag.security.secure_reader.reset_secure_node";
        public static string s_secureReaderSetPwd = "tag.security.secure_reader.set_pwd";
        public static string s_secureReaderSetSecureNode = "tag.security.secure_reader.set_secure_node";
        public static string s_tagTypeClear = "tag.security.tag_type.clear";
        public static string s_writeId = "tag.security.write_id";
        public static string s_writeUserData = "tag.security.write_user_data";
        #endregion

        #region - Generic ExeCommand -
        /// <summary>
        /// The table returned by Exec is ignored, so true only means the call did not throw.
        /// </summary>
        public bool KeyMgmtImportKeys(string file, string plaintext, string key, string iv)
        {
            try
            {
                NameValueCollection myNCQuery = new NameValueCollection();
                myNCQuery["file"] = file;
                myNCQuery["plaintext"] = plaintext;
                myNCQuery["key"] = key;
                myNCQuery["iv"] = iv;
                // The four entries are sent in one call; any failure inside Exec is reported only
                // through the catch below.
                m_dataManager.Exec(s_keyMgmtImportKeys, myNCQuery);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Tag id, antenna, word_ptr and word_count are forwarded as text with no parsing or range
        /// check in this method.
        /// </summary>
        public string ReadUserData(string tag_id, string antenna, string word_ptr, string word_count)
        {
            try
            {
                NameValueCollection myNCQuery = new NameValueCollection();
                myNCQuery["tag_id"] = tag_id;
                myNCQuery["antenna"] = antenna;
                myNCQuery["word_ptr"] = word_ptr;
                myNCQuery["word_count"] = word_count;
                Hashtable htResult = m_dataManager.Exec(s_readUserData, myNCQuery);

                // GetFirstValue picks a value out of the Exec result. If that value is not a
                // string, the cast throws InvalidCastException, which the catch turns into a null
                // return.
                return (string)GetFirstValue(htResult);
            }
            catch (Exception ex)
            {
                // Null therefore covers both an Exec failure and a non-string result; the message
                // tells them apart.
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// The password is sent as an ordinary collection entry. False only signals that Exec
        /// threw, and the reason is in m_lastErrorMessage.
        /// </summary>
        public bool SecureReaderLogin(string pwd)
        {
            try
            {
                NameValueCollection myNCQuery = new NameValueCollection();
                myNCQuery["pwd"] = pwd;
                m_dataManager.Exec(s_secureReaderLogin, myNCQuery);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Takes no arguments, yet still sends an empty collection to Exec.
        /// </summary>
        public bool SecureReaderLogout()
        {
            try
            {
                NameValueCollection myNCQuery = new NameValueCollection();
                m_dataManager.Exec(s_secureReaderLogout, myNCQuery);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Same shape as logout: an empty argument set and a true or false outcome.
        /// </summary>
        public bool SecureReaderResetSecureNode()
        {
            try
            {
                NameValueCollection myNCQuery = new NameValueCollection();
                m_dataManager.Exec(s_secureReaderResetSecureNode, myNCQuery);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Both keys are always added; when new_pwd is null, the entry still exists with a null
        /// value.
        /// </summary>
        public bool SecureReaderSetPwd(string pwd, string new_pwd)
        {
            try
            {
                NameValueCollection myNCQuery = new NameValueCollection();
                myNCQuery["pwd"] = pwd;
                myNCQuery["new_pwd"] = new_pwd;
                m_dataManager.Exec(s_secureReaderSetPwd, myNCQuery);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Both addresses are forwarded as given, with no format check here.
        /// </summary>
        public bool SecureReaderSetSecureNode(string ip_address, string mac_address)
        {
            try
            {
                NameValueCollection myNCQuery = new NameValueCollection();
                myNCQuery["ip_address"] = ip_address;
                myNCQuery["mac_address"] = mac_address;
                m_dataManager.Exec(s_secureReaderSetSecureNode, myNCQuery);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// index stays a string, and nothing here checks its range before Exec.
        /// </summary>
        public bool TagTypeClear(string index)
        {
            try
            {
                NameValueCollection myNCQuery = new NameValueCollection();
                myNCQuery["index"] = index;
                m_dataManager.Exec(s_tagTypeClear, myNCQuery);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// All three keys are sent even when tag_id or antenna is null.
        /// </summary>
        public bool WriteId(string new_tag_id, string tag_id, string antenna)
        {
            try
            {
                NameValueCollection myNCQuery = new NameValueCollection();
                myNCQuery["new_tag_id"] = new_tag_id;
                myNCQuery["tag_id"] = tag_id;
                myNCQuery["antenna"] = antenna;
                m_dataManager.Exec(s_writeId, myNCQuery);
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Follows the WriteId pattern with word_ptr added as a fourth key; returns false on any
        /// exception.
        /// </summary>
        public bool WriteUserData(string user_data, string tag_id, string antenna, string word_ptr)
        {
            try
            {
                NameValueCollection myNCQuery = new NameValueCollection();
                myNCQuery["user_data"] = user_data;
                myNCQuery["tag_id"] = tag_id;
                myNCQuery["antenna"] = antenna;
                myNCQuery["word_ptr"] = word_ptr;
                m_dataManager.Exec(s_writeUserData, myNCQuery);
                return true;
            }
            catch (Exception ex)
            {
                // Successful calls in this file never reset this field, so it keeps the most
                // recent failure's message.
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }
        #endregion
    }
}
