/*
 * Runs an action on the main thread: directly when already there, otherwise queued without
 * waiting.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Utils {
    public static class ThreadUtils {
        public static void RunSafe(Action action) {
            if(Device.IsInvokeRequired)
                Device.BeginInvokeOnMainThread(action);
            else
                action();
        }
    }
}
