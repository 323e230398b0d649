/*
 * Guards against re-entrant work with a counter. DoLockedAction raises the count while its action
 * runs, and the if-not-locked variants skip their action while any locked action is in progress.
 */
using System;

namespace DevExpress.XamarinForms.Core {
    public class Locker {
        int lockCount;

        bool IsLocked { get { return lockCount > 0; } }

        public void DoLockedAction(Action action) {
            lockCount++;
            try {
                action();
            } finally {
                lockCount--;
            }
        }

        public void DoIfNotLocked(Action action) {
            if(!IsLocked)
                action();
        }

        public void DoLockedActionIfNotLocked(Action action) {
            if(!IsLocked)
                DoLockedAction(action);
        }
    }
}
