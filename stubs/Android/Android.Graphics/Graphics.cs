// Stand-in for Mono.Android's android.graphics types that the bindings name (Drawable, ColorStateList, Typeface, Path, PointF).
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables {
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract partial class Drawable : Java.Lang.Object {
        protected Drawable() {
        }

        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register("android/graphics/drawable/Drawable$ConstantState", DoNotGenerateAcw = true)]
        public abstract partial class ConstantState : Java.Lang.Object {
            protected ConstantState() {
            }

            protected ConstantState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            public abstract Drawable NewDrawable();
        }
    }

    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    internal partial class DrawableInvoker : Drawable {
        public DrawableInvoker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}

namespace Android.Content.Res {
    [Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
    public partial class ColorStateList : Java.Lang.Object {
        protected ColorStateList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}

namespace Android.Graphics {
    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public partial class Typeface : Java.Lang.Object {
        protected Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }

    [Register("android/graphics/Path", DoNotGenerateAcw = true)]
    public partial class Path : Java.Lang.Object {
        public Path() {
        }

        protected Path(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }

    [Register("android/graphics/PointF", DoNotGenerateAcw = true)]
    public partial class PointF : Java.Lang.Object {
        protected PointF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}
