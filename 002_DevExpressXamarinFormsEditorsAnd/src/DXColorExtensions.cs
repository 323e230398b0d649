/*
 * Converts a Forms color to an Android icon color. Transparent maps straight to Android's
 * Transparent. Other colors go through ToAndroid, with EmptyColor (fully transparent white) as the
 * fallback for the default color.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
    public static class DXColorExtensions {
        private static Color EmptyColor = new Color(1, 1, 1, 0);
        public static global::Android.Graphics.Color ToAndroidIconColorDX(this Color xfColor) {
            if(xfColor == Color.Transparent) {
                return global::Android.Graphics.Color.Transparent;
            }
            return xfColor.ToAndroid(EmptyColor);            
        }
    }
}
