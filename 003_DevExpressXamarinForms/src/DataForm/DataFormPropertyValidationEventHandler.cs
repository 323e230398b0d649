/*
 * Delegate for handlers of a data form's property validation event.
 */
namespace DevExpress.XamarinForms.DataForm {
    public delegate void DataFormPropertyValidationEventHandler(object sender, DataFormPropertyValidationEventArgs e);
}
