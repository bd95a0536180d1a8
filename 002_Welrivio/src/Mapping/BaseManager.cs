using System;
using System.Collections;

namespace Welrivio.Mapping
{
    /// <summary>
    /// Base of every manager: holds the DataManager the manager talks through and the message of
    /// the last failed call.
    /// </summary>
    public abstract class BaseManager
    {
        /// <summary>
        /// Connection used for every Get, Set and Exec.
        /// </summary>
        protected Welrivio.Data.DataManager m_dataManager;

        /// <summary>
        /// Message of the last exception caught; a later success does not clear it.
        /// </summary>
        protected string m_lastErrorMessage;

        protected BaseManager(Welrivio.Data.DataManager dataManager)
        {
            m_dataManager = dataManager;
            m_lastErrorMessage = string.Empty;
        }

        /// <summary>
        /// Message of the last failed call.
        /// </summary>
        public string LastErrorMessage
        {
            get { return m_lastErrorMessage; }
        }

        /// <summary>
        /// Picks the single value out of an Exec result: the bare "value" entry when there is one,
        /// otherwise the first entry found. Null for a null or empty table.
        /// </summary>
        protected object GetFirstValue(Hashtable h)
        {
            if (h == null || h.Count == 0)
                return null;

            if (h.ContainsKey("value"))
                return h["value"];

            foreach (DictionaryEntry entry in h)
                return entry.Value;

            return null;
        }
    }
}
