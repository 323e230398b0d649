// Stand-in for Mono.Android's android.content.Context, ContextWrapper and android.os.Bundle (not served here).
using System;
using Android.Content.Res;
using Android.Runtime;
using Android.Views.InputMethods;

namespace Android.Content {
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public partial class Context : Java.Lang.Object {
        public const string InputMethodService = "input_method";

        static readonly Resources resources = new Resources(new Android.Util.DisplayMetrics());

        public Context() {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public virtual Resources Resources {
            get { return resources; }
        }

        // Each context hands out one service object per name for its whole life.
        public virtual Java.Lang.Object GetSystemService(string name) {
            // Every name other than input_method gives null in this stub, while Android returns a
            // service for each known name, such as window or layout_inflater.
            if(name != InputMethodService)
                return null;
            var instance = JavaHeap.Of(this);
            if(!(JavaHeap.ValueOf(this, name) is IntPtr handle)) {
                handle = JavaHeap.Allocate("android/view/inputmethod/InputMethodManager").Handle;
                JavaHeap.Require(handle).ManagedType = typeof(InputMethodManager);
                instance.Values[name] = handle;
            }
            return GetObject<Java.Lang.Object>(handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public partial class ContextWrapper : Context {
        public ContextWrapper(Context @base) {
            JavaHeap.Set(this, "baseContext", @base);
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public virtual Context BaseContext {
            get { return JavaHeap.Get<Context>(this, "baseContext"); }
        }

        public override Resources Resources {
            // With no base context, this and GetSystemService fall back to the Context stub;
            // Android's ContextWrapper would throw on the null base instead.
            get { return BaseContext?.Resources ?? base.Resources; }
        }

        public override Java.Lang.Object GetSystemService(string name) {
            return BaseContext != null ? BaseContext.GetSystemService(name) : base.GetSystemService(name);
        }
    }
}

namespace Android.Content.Res {
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public partial class Resources : Java.Lang.Object {
        internal Resources(Android.Util.DisplayMetrics metrics) {
            JavaHeap.Set(this, "displayMetrics", metrics);
        }

        protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public virtual Android.Util.DisplayMetrics DisplayMetrics {
            get { return JavaHeap.Get<Android.Util.DisplayMetrics>(this, "displayMetrics"); }
        }
    }
}

namespace Android.OS {
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public partial class Bundle : Java.Lang.Object {
        public Bundle() {
        }

        protected Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}
