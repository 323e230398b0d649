// Stand-in for Mono.Android's android.content.Context and android.os.Bundle (not served here).
using System;
using Android.Runtime;

namespace Android.Content {
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public partial class Context : Java.Lang.Object {
        public Context() {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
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
