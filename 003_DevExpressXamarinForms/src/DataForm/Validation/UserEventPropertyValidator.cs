/*
 * Passes the property name, the proposed value and the item's current value from GetValue to
 * dataForm.RaiseValidateProperty, and returns its ErrorInfo unchanged; a missing PropertyAccessor
 * passes a null name.
 */
namespace DevExpress.XamarinForms.DataForm.Validation
{
    class UserEventPropertyValidator : DataFormPropertyValidator
    {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue)
        {
            var propertyName = formItem.PropertyAccessor?.PropertyName;

            var value = formItem.GetValue();

            return dataForm.RaiseValidateProperty(propertyName, newValue, value);
        }
    }
}
