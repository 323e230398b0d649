/*
 * Result of one validation step, created only through Valid or Error because the constructor is
 * private. Valid leaves ErrorMessage null, and Error(null) still counts as an error because the
 * chain checks only HasError.
 */
namespace DevExpress.XamarinForms.DataForm.Validation
{
    class ErrorInfo
    {
        public static ErrorInfo Valid()
        {
            return new ErrorInfo { HasError = false };
        }

        public static ErrorInfo Error(string message)
        {
            return new ErrorInfo {HasError = true, ErrorMessage = message};
        }

        ErrorInfo()
        {
        }
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
    }
}
