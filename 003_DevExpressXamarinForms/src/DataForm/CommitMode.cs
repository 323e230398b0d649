/*
 * Values for when a data form commits edits; the form also uses them for when it validates.
 */
namespace DevExpress.XamarinForms.DataForm {
    public enum CommitMode {
        Manually, LostFocus, PropertyChanged
    }
}
