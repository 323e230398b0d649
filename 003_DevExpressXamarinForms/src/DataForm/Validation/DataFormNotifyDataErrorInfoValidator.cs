/*
 * Collects the errors that an INotifyDataErrorInfo source object reports for the item's property
 * into one message. A source without the interface, a null sequence, or a sequence with no
 * non-null entries gives valid. As in the IDataErrorInfo check, newValue is not consulted.
 */
using System.ComponentModel;
using System.Text;
using DevExpress.XamarinForms.Editors.Native;

namespace DevExpress.XamarinForms.DataForm.Validation
{
    class DataFormNotifyDataErrorInfoValidator : DataFormPropertyValidator
    {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue)
        {
            INotifyDataErrorInfo errorInfo = formItem.SourceObject as INotifyDataErrorInfo;
            if (errorInfo == null)
            {
                return ErrorInfo.Valid();
            }

            var errors = errorInfo.GetErrors(formItem.PropertyAccessor?.PropertyName);
            if (errors != null)
            {
                StringBuilder builder = new StringBuilder();
                // Each non-null entry adds its ToString plus a line break. So ["Required", null,
                // "Too short"] yields "Required", newline, "Too short", newline, and the trailing
                // break is kept in the message.
                foreach (var error in errors)
                {
                    if (error != null)
                    {
                        builder.AppendLine(error.ToString());
                    }
                }

                var errorMessage = builder.ToString();
                // A sequence that is empty or holds only nulls leaves the builder empty, which
                // counts as valid.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    return ErrorInfo.Error(errorMessage);
                }
            }
            return ErrorInfo.Valid();
        }
    }
}
