/*
 * Keeps DataFormItems ordered by a supplied comparer as they are added, placing each new item with
 * a binary search. Items whose RowOrder is -1 skip the search and are appended at the end.
 */
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    internal class SortedList<T> : ICollection<T> where T : DataFormItem {
        readonly IComparer<T> comparer;
        readonly List<T> list;

        public int Count { get { return list.Count; } }
        public bool IsReadOnly { get { return false; } }
        public T this[int index] { get { return list[index]; } }

        public SortedList(IComparer<T> comparer) {
            this.list = new List<T>();
            this.comparer = comparer;
        }

        public IEnumerator<T> GetEnumerator() {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return list.GetEnumerator();
        }

        public void Add(T item) {
            // Null items are ignored without any error.
            if (item == null)
                return;
            if (list.Count == 0 || item.RowOrder == -1) {
                list.Add(item);
                return;
            }
            // A match returns its index, and the new item goes right after that equal item. A miss
            // returns the complement of the insertion point: if the item belongs between indexes 1
            // and 2, the search returns ~2 and num becomes 2.
            var index = list.BinarySearch(item, this.comparer);
            int num;
            if (index < 0)
                num = ~index;
            else
                num = index + 1;
            if (num >= list.Count) {
                list.Add(item);
                return;
            }
            list.Insert(num, item);
        }

        public void Clear() {
            list.Clear();
        }

        public bool Contains(T item) {
            return list.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex) {
            list.CopyTo(array, arrayIndex);
        }
        public bool Remove(T item) {
            return list.Remove(item);
        }

        /// <summary>
        /// Re-sorts the whole list with the comparer. This includes items that were appended
        /// unsorted because their RowOrder was -1.
        /// </summary>
        public void Sort() {
            list.Sort(comparer);
        }
    }
}
