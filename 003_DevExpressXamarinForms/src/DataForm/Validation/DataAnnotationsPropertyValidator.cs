/*
 * Checks a new value against the ValidationAttribute instances in an item's CustomAttributes, in
 * their order, and reports the first one that fails. Items with no custom attributes, or whose
 * attributes all pass, are valid; attributes of other kinds are ignored.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DevExpress.XamarinForms.DataForm.Validation
{
    class DataAnnotationsPropertyValidator: DataFormPropertyValidator
    {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue)
        {
            var customAttributes = formItem.CustomAttributes;
            if (customAttributes == null)
            {
                return ErrorInfo.Valid();
            }

            // The context is built on the form's data object with the item's field name. It is
            // used only when formatting the failure message, because IsValid itself receives just
            // the value.
            var validationContext = new ValidationContext(dataForm.DataObject) { MemberName = formItem.FieldName };
            foreach (Attribute attribute in customAttributes)
            {
                if (attribute is ValidationAttribute validationAttribute)
                {
                    // An attribute whose IsValid throws is treated as passing, and checking moves
                    // on to the next attribute.
                    try
                    {
                        if (!validationAttribute.IsValid(newValue))
                        {
                            return ErrorInfo.Error(GetErrorMessage(newValue, validationContext, validationAttribute));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return ErrorInfo.Valid();
        }

        /// <summary>
        /// Prefers the message from GetValidationResult, which can format it with the context's
        /// member name. If that call throws, or returns null because the value passes in that
        /// overload, the attribute's raw ErrorMessage is used instead.
        /// </summary>
        private string GetErrorMessage(object newValue, ValidationContext validationContext, ValidationAttribute attribute)
        {
            try
            {
                var validationResult = attribute.GetValidationResult(newValue, validationContext);

                if (validationResult != null)
                {
                    return validationResult.ErrorMessage;
                }
            }
            catch {; }

            return attribute.ErrorMessage;
        }
    }
}
