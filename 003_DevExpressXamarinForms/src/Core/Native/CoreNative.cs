/*
 * Declares an internal static class with no members in this namespace.
 */
namespace DevExpress.XamarinForms.Core.Native {
    static class CoreNative {
    }
}
