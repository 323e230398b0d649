/*
 * Builds a fresh chain of new validator instances on each call. The pre chain checks data
 * annotations and then the form's validation event. The post chain checks data annotations, then
 * IDataErrorInfo, then INotifyDataErrorInfo, stopping at the first error.
 */
namespace DevExpress.XamarinForms.DataForm.Validation
{
    static class DataFormPropertyValidatorFactory
    {
        public static DataFormPropertyValidator CreatePreValidators()
        {
            return ValidatorsChainBuilder.StartWith<DataAnnotationsPropertyValidator>()
                .ContinueWith<UserEventPropertyValidator>()
                .Build();
        }
        public static DataFormPropertyValidator CreatePostValidators()
        {
           return ValidatorsChainBuilder.StartWith<DataAnnotationsPropertyValidator>()
                .ContinueWith<DataFormDataErrorInfoValidator>()
                .ContinueWith<DataFormNotifyDataErrorInfoValidator>()
                .Build();
        }
    }
}
