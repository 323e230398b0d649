// Stand-in for Mono.Android's Android.Graphics.Color (an ARGB value) and the paint and rectangle types that part 002 reads.
using System;
using Android.Runtime;

namespace Android.Graphics {
    public struct Color {
        readonly int color;

        public Color(int argb) {
            color = argb;
        }

        public Color(byte r, byte g, byte b, byte a) {
            color = a << 24 | r << 16 | g << 8 | b;
        }

        public byte A {
            get { return (byte)(color >> 24); }
        }

        public byte R {
            get { return (byte)(color >> 16); }
        }

        public byte G {
            get { return (byte)(color >> 8); }
        }

        public byte B {
            get { return (byte)color; }
        }

        public static Color Transparent {
            get { return new Color(0); }
        }

        public int ToArgb() {
            return color;
        }

        public static implicit operator int(Color color) {
            return color.color;
        }
    }

    [Flags]
    public enum PaintFlags {
        UnderlineText = 8,
        StrikeThruText = 16,
    }

    [Register("android/graphics/Rect", DoNotGenerateAcw = true)]
    public sealed partial class Rect : Java.Lang.Object {
        public Rect(int left, int top, int right, int bottom) {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        internal Rect(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public int Left {
            get { return JavaHeap.Get<int>(this, "left"); }
            set { JavaHeap.Set(this, "left", value); }
        }

        public int Top {
            get { return JavaHeap.Get<int>(this, "top"); }
            set { JavaHeap.Set(this, "top", value); }
        }

        public int Right {
            get { return JavaHeap.Get<int>(this, "right"); }
            set { JavaHeap.Set(this, "right", value); }
        }

        public int Bottom {
            get { return JavaHeap.Get<int>(this, "bottom"); }
            set { JavaHeap.Set(this, "bottom", value); }
        }
    }
}
