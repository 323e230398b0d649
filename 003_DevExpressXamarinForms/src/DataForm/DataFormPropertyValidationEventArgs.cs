/*
 * Event data for validating one property change. It carries the property name and the proposed and
 * current values, and handlers set HasError and ErrorText to report a failure.
 */
using System;
namespace DevExpress.XamarinForms.DataForm {
    public class DataFormPropertyValidationEventArgs : EventArgs {
        public string PropertyName { get; }
        public object NewValue { get; }
        public object CurrentValue { get; }
        public bool HasError { get; set; }
        public string ErrorText { get; set; }

        public DataFormPropertyValidationEventArgs(string propertyName, object newValue, object currentValue) {
            PropertyName = propertyName;
            NewValue = newValue;
            CurrentValue = currentValue;
        }
    }
}
