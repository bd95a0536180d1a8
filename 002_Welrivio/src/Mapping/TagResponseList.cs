/*
 * Wraps a List of TagResponse objects behind a small read-only surface: a count, an empty test, a
 * bounds-checked indexer, two Add overloads and Clear. Both Add overloads silently skip null. The
 * indexer returns null instead of throwing when the index is out of range. Enumeration uses a
 * private enumerator that walks positions through that indexer.
 */
using System.Collections.Generic;
using System.Collections;

namespace Welrivio.Mapping
{
    public class TagResponseList : System.Collections.IEnumerable
    {
        /// <summary>
        /// Sole storage; created in the constructor, so it is never null for the life of the list.
        /// </summary>
        private List<TagResponse> m_trList;

        public TagResponseList()
        {
            m_trList = new List<TagResponse>();
        }

        /// <summary>
        /// Non-generic enumerator that keeps only a reference to the owning list and a position,
        /// and reads the list live on every step.
        /// </summary>
        private class TagResponseEnumerator : System.Collections.IEnumerator
        {
            private TagResponseList m_list;
            private int m_position;

            public TagResponseEnumerator(TagResponseList list)
            {
                m_list = list;
                // Starts one before the first item, so MoveNext must be called before Current
                // yields an element; reading Current first gives null from the indexer.
                m_position = -1;
            }

            public object Current
            {
                get
                {
                    // Goes through the list's indexer rather than the inner List, so a position
                    // outside the range gives null instead of an exception.
                    return m_list[ m_position ];
                }
            }

            public bool MoveNext()
            {
                bool result = false;
                // Advances only while another item exists: with Count 3, positions go -1, 0, 1, 2
                // and the fourth call returns false; with an empty list, -1 < -1 fails at once.
                if (m_position < (m_list.Count - 1))
                {
                    ++m_position;
                    result = true;
                }
                return result;
            }

            public void Reset()
            {
                m_position = -1;
            }
        }

        public int Count
        {
            get
            {
                return m_trList.Count;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return (m_trList.Count == 0);
            }
        }

        /// <summary>
        /// Adds a TagResponse to the back of the list.
        /// </summary>
        /// <param name="tr">Item to add.</param>
        public void Add(TagResponse tr)
        {
            // A null argument is ignored rather than stored, so the list never holds a null entry.
            if (tr != null)
                m_trList.Add(tr);
        }

        /// <summary>
        /// Adds a Hashtable tag response to the back of the list.
        /// </summary>
        /// <param name="tagInfo">Hashtable containing tag information.</param>
        public void Add(Hashtable tagInfo)
        {
            if (tagInfo != null)
            {
                // The Hashtable is handed to the TagResponse constructor, which does the
                // conversion; only a null Hashtable is filtered here.
                TagResponse tr = new TagResponse(tagInfo);
                m_trList.Add(tr);
            }
        }

        public void Clear()
        {
            m_trList.Clear();
        }

        public TagResponse this[ int index ]
        {
            get
            {
                // Index -1 or Count both return null, so callers must test the result rather than
                // catch an exception.
                if (index >= 0 && index < Count)
                    return m_trList[ index ];
                return null;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return new TagResponseEnumerator(this);
        }
    }
}
