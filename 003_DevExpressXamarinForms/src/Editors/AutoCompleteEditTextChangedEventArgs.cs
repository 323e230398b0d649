/*
 * Event data carrying a single text-change reason, set once by the constructor and read-only
 * afterwards.
 */
using System;

namespace DevExpress.XamarinForms.Editors {
    public class AutoCompleteEditTextChangedEventArgs : EventArgs {
        public AutoCompleteEditTextChangedEventArgs(AutoCompleteEditTextChangeReason reason) {
            Reason = reason;
        }
        public AutoCompleteEditTextChangeReason Reason { get; }
    }
}
