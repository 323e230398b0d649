/*
 * Resource dictionary of editor styles tied to Themes/StylesCore.xaml; __InitComponentRuntime
 * fills this dictionary by parsing that XAML at runtime through LoadFromXaml, keyed by the
 * StylesCore type.
 */
using DevExpress.XamarinForms.Core;
using TouchEffect = DevExpress.XamarinForms.Core.TouchEffect;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reflection.Emit;
namespace DevExpress.XamarinForms.Editors.Themes {
    [Xamarin.Forms.Xaml.XamlFilePath("Themes/StylesCore.xaml")]
    public partial class StylesCore : Xamarin.Forms.ResourceDictionary {
        void __InitComponentRuntime() {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(DevExpress.XamarinForms.Editors.Themes.StylesCore));
        }
    }
}
