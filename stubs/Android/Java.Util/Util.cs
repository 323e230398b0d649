// Stand-in for Mono.Android's java.util bindings (Date, Locale).
using System;
using Android.Runtime;

namespace Java.Util {
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public partial class Date : Java.Lang.Object {
        public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) {
        }

        public Date(long date) {
            Time = date;
        }

        protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public virtual long Time {
            get { return (long)JavaHeap.Convert(JavaHeap.ValueOf(this, "time"), typeof(long)); }
            set { JavaHeap.Of(this).Values["time"] = value; }
        }
    }

    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed partial class Locale : Java.Lang.Object {
        internal Locale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}
