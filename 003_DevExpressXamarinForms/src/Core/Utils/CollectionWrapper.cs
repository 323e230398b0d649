/*
 * Presents any IEnumerable as a countable, indexable sequence and re-raises its change
 * notifications with the wrapper as sender. Setting Collection moves the CollectionChanged
 * subscription from the old source to the new one and then raises Reset. Count, the indexer and
 * IndexOf use the ICollection or IList members when the source has them, and otherwise enumerate
 * from the start.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace DevExpress.XamarinForms.Core.Utils {
    public class CollectionWrapper {
        IEnumerable collection;

        public IEnumerable Collection {
            get { return collection; }
            set {
                // Assigning the same instance returns early, so no Reset is raised and the handler
                // is not attached twice.
                if(collection == value)
                    return;
                // The old source is unsubscribed first, so its later changes are no longer
                // forwarded.
                var oldNotifier = collection as INotifyCollectionChanged;
                if(oldNotifier != null)
                    oldNotifier.CollectionChanged -= OnSourceCollectionChanged;
                collection = value;
                var newNotifier = collection as INotifyCollectionChanged;
                if(newNotifier != null)
                    newNotifier.CollectionChanged += OnSourceCollectionChanged;
                // Reset is raised even when the new value is null, so listeners reread the whole
                // sequence.
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public int Count {
            get {
                if(collection == null)
                    return 0;
                var list = collection as ICollection;
                if(list != null)
                    return list.Count;
                // A plain sequence is counted by full enumeration on every call.
                int count = 0;
                foreach(object item in collection)
                    count++;
                return count;
            }
        }

        public object this[int index] {
            get {
                var list = collection as IList;
                if(list != null)
                    return list[index];
                // For a non-list sequence the loop walks to the position: index 2 of {a, b, c}
                // returns c. A null collection, a negative index or an index past the end throws.
                if(collection != null && index >= 0) {
                    int i = 0;
                    foreach(object item in collection) {
                        if(i == index)
                            return item;
                        i++;
                    }
                }
                throw new ArgumentOutOfRangeException(nameof(index));
            }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public int IndexOf(object item) {
            var list = collection as IList;
            if(list != null)
                return list.IndexOf(item);
            if(collection != null) {
                int i = 0;
                foreach(object current in collection) {
                    // object.Equals lets a null item match a null element. The first match wins,
                    // and -1 comes back when nothing matches or the collection is null.
                    if(Equals(current, item))
                        return i;
                    i++;
                }
            }
            return -1;
        }

        /// <summary>
        /// The source's event args are passed on unchanged; only the sender becomes this wrapper.
        /// </summary>
        void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            CollectionChanged?.Invoke(this, e);
        }
    }
}
