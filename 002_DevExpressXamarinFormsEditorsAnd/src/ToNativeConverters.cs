/*
 * Maps the Forms-side editor enums to the same-named native enums of the Android editors library.
 * The aliases inside the namespace make the unqualified CornerMode and IconVisibility refer to the
 * native types, while the Editors-qualified names are the Forms ones.
 */
using Android.Graphics;
using DevExpress.Xamarin.Android.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using TextAlignment = Xamarin.Forms.TextAlignment;

namespace DevExpress.XamarinForms.Editors.Android {
    using CornerMode = DevExpress.Xamarin.Android.Editors.CornerMode;
    using IconVisibility = DevExpress.Xamarin.Android.Editors.IconVisibility;

    public static class ToNativeConverters {
        /// <summary>
        /// Round and Cut are the only values converted. Anything else throws
        /// InvalidEnumArgumentException.
        /// </summary>
        public static CornerMode ToAndroid(this Editors.CornerMode mode) {
            switch (mode) {
                case Editors.CornerMode.Round: return CornerMode.Round;
                case Editors.CornerMode.Cut: return CornerMode.Cut;
            }
            throw new System.ComponentModel.InvalidEnumArgumentException("Cannot convert the specified 'mode' value.");
        }
        /// <summary>
        /// Never, Always and Auto map one to one. Any other value throws
        /// InvalidEnumArgumentException.
        /// </summary>
        public static IconVisibility ToAndroid(this Editors.IconVisibility visibility) {
            switch (visibility) {
                case Editors.IconVisibility.Never: return IconVisibility.Never;
                case Editors.IconVisibility.Always: return IconVisibility.Always;
                case Editors.IconVisibility.Auto: return IconVisibility.Auto;
            }
            throw new System.ComponentModel.InvalidEnumArgumentException("Cannot convert the specified 'visibility value'.");
        }
    }
}
