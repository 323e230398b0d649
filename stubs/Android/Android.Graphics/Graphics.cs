// Stand-in for Mono.Android's android.graphics types that the bindings name (Drawable, ColorStateList, Typeface, Path, PointF).
using System;
using System.Collections.Generic;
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
        public ColorStateList(int[][] states, int[] colors) {
            JavaHeap.Set(this, "states", states);
            JavaHeap.Set(this, "colors", colors);
        }

        protected ColorStateList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}

namespace Android.Graphics {
    public enum TypefaceStyle {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    // One typeface per family and style, as the platform caches them.
    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public partial class Typeface : Java.Lang.Object {
        const string DefaultFamily = "sans-serif";
        static readonly Dictionary<(string, TypefaceStyle), IntPtr> typefaces = new Dictionary<(string, TypefaceStyle), IntPtr>();

        protected Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public static Typeface Default {
            get { return Create(DefaultFamily, TypefaceStyle.Normal); }
        }

        public TypefaceStyle Style {
            get { return (TypefaceStyle)JavaHeap.Get<int>(this, "style"); }
        }

        public static Typeface Create(string familyName, [GeneratedEnum] TypefaceStyle style) {
            // Any family name, even one that no font has, gets its own typeface here; Android
            // falls back to the default family for unknown names.
            var key = (familyName ?? DefaultFamily, style);
            lock(typefaces) {
                if(!typefaces.TryGetValue(key, out var handle)) {
                    var typeface = new Typeface(JavaHeap.Allocate("android/graphics/Typeface").Handle, JniHandleOwnership.TransferLocalRef);
                    JavaHeap.Set(typeface, "familyName", key.Item1);
                    JavaHeap.Set(typeface, "style", (int)style);
                    typefaces[key] = handle = typeface.Handle;
                }
                return GetObject<Typeface>(handle, JniHandleOwnership.DoNotTransfer);
            }
        }

        public static Typeface Create(Typeface family, [GeneratedEnum] TypefaceStyle style) {
            return Create(family == null ? DefaultFamily : JavaHeap.Get<string>(family, "familyName"), style);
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
