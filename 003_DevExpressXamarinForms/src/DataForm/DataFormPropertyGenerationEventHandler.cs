/*
 * Delegate for handlers of a data form's property generation event.
 */
namespace DevExpress.XamarinForms.DataForm {
    public delegate void DataFormPropertyGenerationEventHandler(object sender, DataFormPropertyGenerationEventArgs e);
}
