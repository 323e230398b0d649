/*
 * Internal event data naming which editor icon was clicked, fixed at construction.
 */
using System;

namespace DevExpress.XamarinForms.Editors {
    class IconClickedEventArgs : EventArgs {
        public IconClickedEventArgs(IconType iconType) {
            IconType = iconType;
        }
        public IconType IconType { get; }
    }
}
