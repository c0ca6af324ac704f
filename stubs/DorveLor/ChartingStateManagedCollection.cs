// Stand-in for DorveLor.ChartingStateManagedCollection<T> of the DorveLor charting library: the
// base of its item collections, a list of T that derived collections reach through List.
using System.Collections;
using System.Collections.Generic;

namespace DorveLor
{
    public class ChartingStateManagedCollection<T> : IEnumerable<T>
    {
        private readonly List<T> list = new List<T>();

        protected List<T> List
        {
            get { return list; }
        }

        public int Count
        {
            get { return list.Count; }
        }

        public virtual T this[int index]
        {
            get { return list[index]; }
            set { list[index] = value; }
        }

        public virtual void Add(T item)
        {
            list.Add(item);
        }

        public virtual void AddRange(params T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        public void Clear()
        {
            list.Clear();
        }

        // The collection keeps no view state of its own; derived collections load their items.
        protected virtual void LoadViewState(object state)
        {
        }

        public IEnumerator<T> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
