// Stand-in for Mono.Android's java.lang.Float (not served here): the bindings take it where a text size may be null.
using System;
using Android.Runtime;

namespace Java.Lang {
    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed partial class Float : Object {
        internal Float(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }
    }
}
