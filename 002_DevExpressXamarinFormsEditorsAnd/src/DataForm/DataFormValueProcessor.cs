/*
 * Converts values between native editor form and item form in both directions. Combo-box items go
 * through DataFormPickerValueProcessor, and all other items go through ValueConverter.
 */
using System;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    using DevExpress.XamarinForms.DataForm;
    using global::Android.Content;
    using Java.Lang;

    class DataFormValueProcessor {

        public static object ConvertFromNative(Java.Lang.Object nativeValue, DataFormItem item) {
            var dataFormComboBoxItem = item as DataFormComboBoxItem;
            if(dataFormComboBoxItem != null) {
                return DataFormPickerValueProcessor.GetValueByIndex(nativeValue, dataFormComboBoxItem);
            }
            // Non-picker values are converted using the item's actual property type as the target.
            return ValueConverter.ConvertFromNative(item.GetActualPropertyType(), nativeValue);
        }

        public static Java.Lang.Object ConvertToNative(object value, DataFormItem item, Context context) {
            var dataFormComboBoxItem = item as DataFormComboBoxItem;
            if(dataFormComboBoxItem != null) {
                return DataFormPickerValueProcessor.GetIndexByValue(value, dataFormComboBoxItem);
            }
            return ValueConverter.ConvertToNative(value, context);
        }
    }

}
