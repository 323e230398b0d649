/*
 * Event data describing a text selection as a start position and a length, both fixed at
 * construction and read-only afterwards.
 */
using System;

namespace DevExpress.XamarinForms.Editors {
    public class SelectionSetEventArgs : EventArgs {
        public SelectionSetEventArgs(int selectionStart, int selectionLength) {
            SelectionStart = selectionStart;
            SelectionLength = selectionLength;
        }
        public int SelectionStart { get; }
        public int SelectionLength { get; }
    }
}
