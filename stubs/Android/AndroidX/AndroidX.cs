// Stand-in for the AndroidX bindings that part 001 names (AppCompatImageButton, FragmentManager).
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
}
