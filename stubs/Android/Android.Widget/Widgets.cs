// Stand-in for Mono.Android's android.widget views and interfaces that the bindings name (TextView, ImageView, IListAdapter).
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public partial class TextView : Android.Views.View {
        public TextView(Context context) : base(context) {
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public string Text {
            // Text is kept as a string handle in the object's store entry; setting it triggers no
            // layout, redraw or text watchers, unlike TextView on Android.
            get { return JNIEnv.GetString(JavaHeap.Get<IntPtr>(this, "text"), JniHandleOwnership.DoNotTransfer); }
            set { JavaHeap.Set(this, "text", JNIEnv.NewString(value)); }
        }
    }

    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public partial class ImageView : Android.Views.View {
        public ImageView(Context context) : base(context) {
        }

        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }

    [Register("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
    public partial interface IListAdapter : IJavaObject, IJavaPeerable {
    }
}

namespace Android.Text {
    [Register("android/text/Editable", "", "Android.Text.IEditableInvoker")]
    public partial interface IEditable : Java.Lang.ICharSequence {
    }
}

namespace Android.Util {
    [Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public partial interface IAttributeSet : IJavaObject, IJavaPeerable {
    }
}

namespace Android.Views.InputMethods {
    public enum ImeAction {
        ImeNull = 0,
        Unspecified = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
        Previous = 7,
    }
}
