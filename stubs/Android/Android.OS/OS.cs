// Stand-in for Mono.Android's android.os Build.VERSION, IBinder and Binder: the host reports API level 33.
using System;
using Android.Runtime;

namespace Android.OS {
    public enum BuildVersionCodes {
        JellyBeanMr2 = 18,
        Tiramisu = 33,
    }

    [Register("android/os/Build", DoNotGenerateAcw = true)]
    public partial class Build : Java.Lang.Object {
        protected Build(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register("android/os/Build$VERSION", DoNotGenerateAcw = true)]
        public partial class VERSION : Java.Lang.Object {
            protected VERSION(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            public static BuildVersionCodes SdkInt {
                // Android reads this from the device; here every version check sees 33.
                get { return BuildVersionCodes.Tiramisu; }
            }
        }
    }

    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public partial interface IBinder : IJavaObject, Java.Interop.IJavaPeerable {
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public partial class Binder : Java.Lang.Object, IBinder {
        public Binder() {
        }

        protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}
