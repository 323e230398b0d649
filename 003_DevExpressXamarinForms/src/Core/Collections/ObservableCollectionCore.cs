/*
 * Batches collection changes. Between BeginUpdate and its matching EndUpdate, notifications are
 * only recorded, and the outermost EndUpdate raises a single Reset notification if anything
 * changed.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DevExpress.Core {
    public class ObservableCollectionCore<T> : ObservableCollection<T> {
        int lockCount;
        bool hasChanges;

        protected bool IsLockUpdate { get { return lockCount > 0; } }

        public void BeginUpdate() {
            lockCount++;
        }

        public void EndUpdate() {
            lockCount--;
            // Calls must be paired: after two BeginUpdate calls, the first EndUpdate leaves the
            // count at 1 and returns without notifying.
            if(lockCount > 0 || !hasChanges)
                return;
            hasChanges = false;
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
            if(IsLockUpdate) {
                hasChanges = true;
                return;
            }
            base.OnCollectionChanged(e);
        }
    }
}
