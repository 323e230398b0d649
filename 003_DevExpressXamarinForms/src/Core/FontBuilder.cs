/*
 * Builds a Xamarin.Forms Font from a family and size, then applies the given attributes.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core {
    public static class FontBuilder {
        public static Font CreateFont(FontAttributes attributes, string family, double size) {
            return Font.OfSize(family, size).WithAttributes(attributes);
        }
    }
}
