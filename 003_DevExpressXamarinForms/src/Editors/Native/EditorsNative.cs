/*
 * An empty internal static class in the Native namespace, with no members.
 */
namespace DevExpress.XamarinForms.Editors.Native {
    static class EditorsNative {
    }
}
