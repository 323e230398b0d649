/*
 * Event data holding one item, fixed at construction, that handlers read through SelectedItem.
 */
using System;

namespace DevExpress.XamarinForms.Editors {
    public class AutoCompleteEditSuggestionChosenEventArgs : EventArgs {
        public AutoCompleteEditSuggestionChosenEventArgs(object selectedItem) {
            SelectedItem = selectedItem;
        }
        public object SelectedItem { get; }
    }
}
