/*
 * Finds the AppCompatActivity behind a Context by following BaseContext through nested
 * ContextWrappers. Returns null if the context is null or the chain ends without one.
 */
using Android.Content;
using AndroidX.AppCompat.App;

namespace DevExpress.XamarinForms.Editors.Android {
    public static class ContextUtils {
        public static AppCompatActivity GetActivity(this Context context) {
            if (context == null) return null;
            if (context is AppCompatActivity activity) return activity;
            if (context is ContextWrapper wrapper) return GetActivity(wrapper.BaseContext);
            return null;
        }
    }
}
