/*
 * Internal event data pairing an icon type with the name of the property that changed inside that
 * icon's image.
 */
using System;

namespace DevExpress.XamarinForms.Editors {
    class IconPropertyChangedArgs : EventArgs {
        public IconPropertyChangedArgs(IconType iconType, string propertyName) {
            IconType = iconType;
            PropertyName = propertyName;
        }
        public IconType IconType { get; }
        public string PropertyName { get; }
    }
}
