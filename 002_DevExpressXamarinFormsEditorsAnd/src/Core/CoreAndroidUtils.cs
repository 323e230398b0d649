/*
 * Declares an internal static class with no members in this namespace.
 */
namespace DevExpress.XamarinForms.Core.Android.Utils {
    static class CoreAndroidUtils {
    }
}
