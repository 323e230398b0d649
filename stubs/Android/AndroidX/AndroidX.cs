// Stand-in for the AndroidX bindings that parts 001 and 002 name (AppCompatImageButton, FragmentManager, FragmentActivity, AppCompatActivity).
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.AppCompat.Widget {
    [Register("androidx/appcompat/widget/AppCompatImageButton", DoNotGenerateAcw = true)]
    public partial class AppCompatImageButton : Android.Widget.ImageView {
        public AppCompatImageButton(Context context) : base(context) {
        }

        protected AppCompatImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}

namespace AndroidX.Fragment.App {
    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public partial class FragmentManager : Java.Lang.Object {
        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }

    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public partial class FragmentActivity : Android.App.Activity {
        public FragmentActivity() {
            // Each activity built this way gets a bare FragmentManager entry that holds no
            // fragments or back stack and follows no lifecycle, unlike AndroidX, where the
            // activity's lifecycle drives its manager.
            JavaHeap.Set(this, "supportFragmentManager", JavaHeap.Allocate("androidx/fragment/app/FragmentManager").Handle);
        }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public virtual FragmentManager SupportFragmentManager {
            get { return JavaHeap.Get<FragmentManager>(this, "supportFragmentManager"); }
        }
    }
}

namespace AndroidX.AppCompat.App {
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity {
        public AppCompatActivity() {
        }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}
