/*
 * Internal icon kinds for a check editor's three states.
 */
namespace DevExpress.XamarinForms.Editors {
    enum CheckEditIconType {
        Checked, Unchecked, Indeterminate
    }
}
