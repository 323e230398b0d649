// Stand-in for Mono.Android's DisplayMetrics, TypedValue and ComplexUnitType: one screen of fixed density (2 pixels a dip, fonts unscaled).
using System;
using Android.Runtime;

namespace Android.Util {
    public enum ComplexUnitType {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public partial class DisplayMetrics : Java.Lang.Object {
        /// <summary>
        /// The platform's parameterless constructor leaves density and scaledDensity at zero until
        /// they are filled in. This stub sets both to 2.
        /// </summary>
        public DisplayMetrics() {
            Density = 2f;
            ScaledDensity = 2f;
        }

        protected DisplayMetrics(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public float Density {
            get { return JavaHeap.Get<float>(this, "density"); }
            set { JavaHeap.Set(this, "density", value); }
        }

        public float ScaledDensity {
            get { return JavaHeap.Get<float>(this, "scaledDensity"); }
            set { JavaHeap.Set(this, "scaledDensity", value); }
        }
    }

    [Register("android/util/TypedValue", DoNotGenerateAcw = true)]
    public partial class TypedValue : Java.Lang.Object {
        protected TypedValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public static float ApplyDimension([GeneratedEnum] ComplexUnitType unit, float value, DisplayMetrics metrics) {
            switch(unit) {
                case ComplexUnitType.Px:
                    return value;
                case ComplexUnitType.Dip:
                    return value * metrics.Density;
                case ComplexUnitType.Sp:
                    return value * metrics.ScaledDensity;
                default:
                    return 0;
            }
        }
    }
}
