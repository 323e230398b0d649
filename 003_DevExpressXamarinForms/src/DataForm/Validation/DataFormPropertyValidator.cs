/*
 * Base of a singly linked validator chain. ProceedValidation runs this link's Validate and, if it
 * passes, hands the same arguments to the successor. The first error stops the chain, and the
 * result is valid only when every link passes.
 */
using DevExpress.XamarinForms.DataForm.Validation;

namespace DevExpress.XamarinForms.DataForm.Validation
{
    abstract class DataFormPropertyValidator
    {
        /// <summary>
        /// Null marks the end of the chain; SetSuccessor replaces any earlier link.
        /// </summary>
        DataFormPropertyValidator successor = null;

        protected abstract ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue);

        public virtual ErrorInfo ProceedValidation(DataFormView dataForm, DataFormItem formItem, object newValue)
        {
            var error = Validate(dataForm, formItem, newValue);
            if (error.HasError)
            {
                return error;
            }
            if (successor == null)
            {
                return ErrorInfo.Valid();
            }
            return successor.ProceedValidation(dataForm, formItem, newValue);
        }

        public void SetSuccessor(DataFormPropertyValidator successor)
        {
            this.successor = successor;
        }
    }
}
