// Stand-in for Mono.Android's Bitmap, BitmapFactory and the drawables part 002 builds (colour, bitmap, state list): each keeps what it was made from.
using System;
using System.IO;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics {
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object {
        internal Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        internal static Bitmap From(string source, byte[] data) {
            var bitmap = new Bitmap(JavaHeap.Allocate("android/graphics/Bitmap").Handle, JniHandleOwnership.TransferLocalRef);
            JavaHeap.Set(bitmap, "source", source);
            JavaHeap.Set(bitmap, "byteCount", data?.Length ?? 0);
            return bitmap;
        }
    }

    // No image codec here: a readable source gives a bitmap that names it, an unreadable one gives null.
    [Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
    public partial class BitmapFactory : Java.Lang.Object {
        protected BitmapFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public static Bitmap DecodeFile(string pathName) {
            if(pathName == null || !File.Exists(pathName))
                return null;
            return Bitmap.From(pathName, File.ReadAllBytes(pathName));
        }

        public static Bitmap DecodeStream(Stream stream) {
            if(stream == null)
                return null;
            var data = new MemoryStream();
            stream.CopyTo(data);
            // An empty stream gives null and any other bytes give a bitmap; Android's decoder
            // returns null for bytes it cannot decode as an image.
            return data.Length == 0 ? null : Bitmap.From("stream", data.ToArray());
        }
    }
}

namespace Android.Graphics.Drawables {
    [Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
    public partial class ColorDrawable : Drawable {
        public ColorDrawable(Color color) {
            Color = color;
        }

        protected ColorDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public virtual Color Color {
            get { return new Color(JavaHeap.Get<int>(this, "color")); }
            set { JavaHeap.Set(this, "color", value.ToArgb()); }
        }
    }

    [Register("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
    public partial class BitmapDrawable : Drawable {
        public BitmapDrawable(Resources res, Bitmap bitmap) {
            JavaHeap.Set(this, "resources", res);
            JavaHeap.Set(this, "bitmap", bitmap);
        }

        protected BitmapDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public Bitmap Bitmap {
            get { return JavaHeap.Get<Bitmap>(this, "bitmap"); }
        }
    }

    [Register("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
    public partial class StateListDrawable : Drawable {
        public StateListDrawable() {
        }

        protected StateListDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public virtual void AddState(int[] stateSet, Drawable drawable) {
            // Only records the call, so this drawable never switches images with view state as
            // Android's StateListDrawable does.
            JavaHeap.Record(this, "addState", stateSet, drawable);
        }
    }
}
