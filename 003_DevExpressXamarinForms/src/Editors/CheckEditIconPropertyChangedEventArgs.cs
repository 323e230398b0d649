/*
 * Internal event data pairing which check box image changed (checked, unchecked or indeterminate)
 * with the name of the property that changed inside it.
 */
using System;

namespace DevExpress.XamarinForms.Editors {
    class CheckEditIconPropertyChangedEventArgs : EventArgs {
        public CheckEditIconPropertyChangedEventArgs(CheckEditIconType iconType, string propertyName) {
            IconType = iconType;
            PropertyName = propertyName;
        }
        public CheckEditIconType IconType { get; }
        public string PropertyName { get; }
    }
}
