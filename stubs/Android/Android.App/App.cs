// Stand-in for Mono.Android's Application and Activity: an activity owns a window whose content view is attached to it.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public partial class Application : ContextWrapper {
        static Application current;

        public Application() : base((global::Android.Content.Context)null) {
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public static Context Context {
            // Creates an Application with no base context on first use; Xamarin.Android returns
            // the running app's context instead.
            get { return current ?? (current = new Application()); }
        }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public partial class Activity : ContextWrapper {
        public Activity() : base((global::Android.Content.Context)null) {
            JavaHeap.Set(this, "windowToken", new Binder());
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public virtual void SetContentView(Android.Views.View view) {
            var previous = JavaHeap.Get<Android.Views.View>(this, "contentView");
            previous?.DispatchAttachedToWindow(null);
            JavaHeap.Set(this, "contentView", view);
            view?.DispatchAttachedToWindow(JavaHeap.Get<IBinder>(this, "windowToken"));
        }
    }
}
