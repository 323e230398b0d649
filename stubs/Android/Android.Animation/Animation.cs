// Stand-in for Mono.Android's android.animation namespace, which part 002 imports; Animator is its base type.
using System;
using Android.Runtime;

namespace Android.Animation {
    [Register("android/animation/Animator", DoNotGenerateAcw = true)]
    public abstract partial class Animator : Java.Lang.Object {
        protected Animator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}
