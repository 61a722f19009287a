/*
 * A list of docflow states that also remembers a total count given at construction, so a caller
 * can tell whether it holds every item or only part of them. Every IList member forwards to an
 * inner List. The total is fixed when the object is built and does not change with Add or Remove.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace RalleTro.TTC.DocFlow.BE
{
    public class DocflowStateList : IList<DocflowState>
    {
        private readonly IList<DocflowState> _list = new List<DocflowState>();
        private readonly int _totalCount;

        public DocflowStateList(int totalCount)
        {
            _totalCount = totalCount;
        }
        
        /// <summary>
        /// Compares the current count with the total: 20 items with a total of 57 gives false.
        /// Adding or removing items changes the answer.
        /// </summary>
        public bool IsFullList
        {
            get
            {
                return _list.Count == _totalCount;
            }
        }

        public int TotalCount
        {
            get
            {
                return _totalCount;
            }
        }
        
        /// <summary>
        /// Sorts by StatusChanged, newest first, on every read and takes the first item, or null
        /// when the list is empty. Ties keep list order because OrderByDescending is a stable sort.
        /// </summary>
        public DocflowState NewestDocflow
        {
            get
            {
                return _list.OrderByDescending(d => d.StatusChanged).FirstOrDefault();
            }
        }
        
        public IEnumerator<DocflowState> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(DocflowState item)
        {
            _list.Add(item);
        }

        public void Clear()
        {
            _list.Clear();
        }

        public bool Contains(DocflowState item)
        {
            return _list.Contains(item);
        }

        /// <summary>
        /// Implemented explicitly, so CopyTo is reachable only through an
        /// ICollection&lt;DocflowState&gt; reference.
        /// </summary>
        void ICollection<DocflowState>.CopyTo(DocflowState[] array, int arrayIndex)
        {
            _list.CopyTo(array, arrayIndex);
        }

        public bool Remove(DocflowState item)
        {
            return _list.Remove(item);
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public bool IsReadOnly
        {
            get { return _list.IsReadOnly; }
        }

        public int IndexOf(DocflowState item)
        {
            return _list.IndexOf(item);
        }

        public void Insert(int index, DocflowState item)
        {
            _list.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            _list.RemoveAt(index);
        }

        public DocflowState this[int index]
        {
            get { return _list[index]; }
            set { _list[index] = value; }
        }
    }
}
