/*
 * Base view that registers its style dictionary type with ThemeManager on every construction; a
 * type that is already registered is skipped.
 */
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core {
    public abstract class DXStyledView<TStyles> : View where TStyles : ResourceDictionary, new() {
        protected DXStyledView() {
            ThemeManager.RegisterStyles<TStyles>();
        }
    }
}
