/*
 * Maps the embedded StylesCore.xaml to StylesCore so that the constructor can load that markup at
 * runtime.
 */
using Xamarin.Forms.Xaml;

[assembly: XamlResourceId("DevExpress.XamarinForms.Themes.StylesCore.xaml", "Themes/StylesCore.xaml", typeof(DevExpress.XamarinForms.Editors.Themes.StylesCore))]

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class StylesCore {
        public StylesCore() {
            __InitComponentRuntime();
        }
    }
}
