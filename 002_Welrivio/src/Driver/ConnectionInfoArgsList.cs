using System;
using System.Collections.Generic;
using System.Collections;

namespace Welrivio.Driver
{
    /// <summary>
    /// Represents a List of ConnectionInfoArgs
    /// </summary>
    public class ConnectionInfoArgsList : IEnumerable
    {
        /// <summary>
        /// Wraps a List of ConnectionInfoArgs and exposes it only through Add, Clear, the indexer
        /// and a read-only enumeration.
        /// </summary>
        private List<ConnectionInfoArgs> m_ciaList;

        /// <summary>
        /// Class constructor
        /// </summary>
        public ConnectionInfoArgsList()
        {
            m_ciaList = new List<ConnectionInfoArgs>();
        }

        /// <summary>
        /// Gets number of elements in collection
        /// </summary>
        public int Count
        {
            get
            {
                return m_ciaList.Count;
            }
        }

        /// <summary>
        /// Determines if collection is empty
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return (m_ciaList.Count == 0);
            }
        }

        /// <summary>
        /// Get ConnectionInfoArgs at specified index in collection
        /// </summary>
        /// <param name="index">location of element in collection</param>
        /// <returns>ConnectionInfoArgs instance or null if outside bound</returns>
        public ConnectionInfoArgs this[int index]
        {
            get
            {
                // An out-of-range index returns null instead of throwing, so a null result can
                // mean either a bad index or nothing there.
                if ((index >= 0) && (index < Count))
                {
                    return m_ciaList[index];
                }
                return null;
            }
        }

        /// <summary>
        /// Add a ConnectionInfoArgs instance to collection
        /// </summary>
        /// <param name="cia">instance to add to collection</param>
        public void Add(ConnectionInfoArgs cia)
        {
            // A null item is ignored without any error, so Count does not change.
            if (cia != null)
                m_ciaList.Add(cia);
        }

        /// <summary>
        /// Add ConnectionInfoargs as a string
        /// </summary>
        /// <param name="connectionInfo">string represnet of instance</param>
        public void Add(string connectionInfo)
        {
            // Null or empty strings are skipped. Any other string is parsed by the
            // ConnectionInfoArgs constructor, which may throw.
            if (!String.IsNullOrEmpty(connectionInfo))
            {
                ConnectionInfoArgs cia = new ConnectionInfoArgs(connectionInfo);
                m_ciaList.Add(cia);
            }
        }

        /// <summary>
        /// Remove our all elements in collection
        /// </summary>
        public void Clear()
        {
            m_ciaList.Clear();
        }

        /// <summary>
        /// Use to enumerate through collection
        /// </summary>
        /// <returns>an Enumerator</returns>
        public IEnumerator GetEnumerator()
        {
            // The enumerator reads the live list by index. Adding or clearing while enumerating
            // changes what it sees instead of throwing.
            return new ConnectionInfoArgsEnumerator(this);
        }

        /// <summary>
        /// Implementation of IEnumerator interface
        /// </summary>
        private class ConnectionInfoArgsEnumerator : IEnumerator
        {
            private ConnectionInfoArgsList m_list;
            private int m_position;

            public ConnectionInfoArgsEnumerator(ConnectionInfoArgsList list)
            {
                m_list = list;
                m_position = -1;
            }

            public object Current
            {
                get
                {
                    // Reading Current before MoveNext or after the end goes through the indexer,
                    // so it returns null.
                    return m_list[m_position];
                }
            }

            public bool MoveNext()
            {
                bool result = false;
                // Moves forward only while a next item exists. Once it returns false, only Reset
                // starts over.
                if ((m_position + 1) < m_list.Count)
                {
                    m_position++;
                    result = true;
                }
                return result;
            }

            public void Reset()
            {
                m_position = -1;
            }
        }
    }
}
