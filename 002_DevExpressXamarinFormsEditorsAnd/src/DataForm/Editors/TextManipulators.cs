/*
 * Declares an internal static class with no members in this namespace.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors.TextManipulators {
    static class DataFormTextManipulators {
    }
}
