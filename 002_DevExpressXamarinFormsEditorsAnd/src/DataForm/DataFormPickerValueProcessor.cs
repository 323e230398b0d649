/*
 * Converts between the boxed Java integer index that a native picker uses and the item value that
 * a DataFormComboBoxItem holds, in both directions.
 */
using DevExpress.XamarinForms.DataForm;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    static class DataFormPickerValueProcessor {
        public static object GetValueByIndex(Java.Lang.Object nativeValue, DataFormComboBoxItem item) {
            // Any native value that is not a Java Integer, null included, is passed on as index
            // -1.
            return item.GetValueByIndex(nativeValue is Java.Lang.Integer index ? index.IntValue() : -1);
        }

        public static Java.Lang.Object GetIndexByValue(object value, DataFormComboBoxItem item) {
            return new Java.Lang.Integer(item.GetIndexByValue(value));
        }
    }
}
