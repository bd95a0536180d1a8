/*
 * Keeps TagResponse objects in a list, skipping null inputs, and lets callers read them by index
 * or enumerate them. The private enumerator walks the list through the bounds-checked indexer and
 * re-reads Count on each step, so it sees additions and clears made while it runs.
 */
using System;
using System.Collections;
using Welrivio.Data;
using Welrivio.Log;
using SmartReader.API;

namespace Welrivio.VB.Mapping
{
	/// <summary>
	/// The TagResponseList class holds the TagResponse objects that have
	/// been read from tags.
	/// </summary>
    public class TagResponseList : IEnumerable
    {
        #region Member variables
        private System.Collections.Generic.List<TagResponse> m_trList;
        #endregion

        #region Properties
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
        #endregion

        #region Constructor
        public TagResponseList()
        {
            m_trList = new System.Collections.Generic.List<TagResponse>();
        }
        #endregion

        #region Accessors
        public void Add(TagResponse tr)
        {
            if (tr != null)
            {
                m_trList.Add(tr);
            }
        }

        /// <summary>
        /// A non-null Hashtable is wrapped in a new TagResponse before being stored; a null one is
        /// ignored like a null TagResponse.
        /// </summary>
        public void Add(Hashtable tagInfo)
        {
            if (tagInfo != null)
            {
                TagResponse tr;
                tr = new TagResponse(tagInfo);
                m_trList.Add(tr);
            }
        }

        public void Clear()
        {
            m_trList.Clear();
        }
        #endregion

        #region Default Indexer
        public TagResponse this[int index]
        {
            get 
            {
                // Add never stores null, so a null result here always means the index was outside
                // 0 to Count - 1, negatives included.
                if (index >= 0 && index < Count)
                {
                    return (TagResponse)m_trList[index];
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        #region IEnumerable interface
        public IEnumerator GetEnumerator()
        {
            return new TagResponseEnumerator(this); 
        }

        private class TagResponseEnumerator : System.Collections.IEnumerator
        {

            private TagResponseList m_list;
            private int m_position;

            public TagResponseEnumerator(TagResponseList list)
            {
                m_list = list;
                // Starts before the first element, so reading Current before the first MoveNext
                // returns null through the indexer rather than throwing.
                m_position = -1;
            }

            public System.Object Current
            {
                get
                {
                    return m_list[m_position];
                }
            }

            public bool MoveNext()
            {
                bool more = false;
                // Advances only while another element exists. With Count 2 the position goes to 0,
                // then 1, and the third call returns false with the position left at 1.
                if (m_position < (m_list.Count - 1))
                {
                    m_position++;
                    more = true;
                }

                return more;
            }

            public void Reset()
            {
                m_position = -1;
            }
        }
        #endregion

    }
}
