/*
 * Hides the soft keyboard for a view's window through the input method service. A null view throws
 * ArgumentNullException.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;

namespace DevExpress.XamarinForms.Editors.Android {
    public static class KeyboardManager {
        public static void HideKeyboard(this View inputView) {
            if (inputView == null) throw new ArgumentNullException(nameof(inputView));

            // The using block disposes only the managed wrapper of the service.
            using (var inputMethodManager = (InputMethodManager)inputView.Context.GetSystemService(Context.InputMethodService)) {
                IBinder windowToken = inputView.WindowToken;

                // A view that is not attached to a window has no window token, so nothing is
                // hidden.
                if (windowToken != null && inputMethodManager != null) {                    
                    inputMethodManager.HideSoftInputFromWindow(windowToken, 0);
                }
            }
        }
    }
}
