/*
 * Asks an item's source object, when it implements IDataErrorInfo, for the error on the item's
 * property. A non-empty string becomes the error; anything else, including an object without the
 * interface, is valid. newValue is not consulted, so the result reflects the object's current
 * state.
 */
using System.ComponentModel;
using DevExpress.XamarinForms.Editors.Native;

namespace DevExpress.XamarinForms.DataForm.Validation
{
    class DataFormDataErrorInfoValidator : DataFormPropertyValidator
    {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue)
        {
            IDataErrorInfo errorInfo = formItem.SourceObject as IDataErrorInfo;
            if (errorInfo == null)
            {
                return ErrorInfo.Valid();
            }

            // With no PropertyAccessor, the indexer receives null.
            string errorMessage = errorInfo[formItem.PropertyAccessor?.PropertyName];
            if (!string.IsNullOrEmpty(errorMessage))
            {
                return ErrorInfo.Error(errorMessage);
            }
            return ErrorInfo.Valid();
        }
    }
}
