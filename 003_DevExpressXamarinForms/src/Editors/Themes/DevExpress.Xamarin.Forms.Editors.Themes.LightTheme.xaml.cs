/*
 * Resource dictionary whose constructor fills it from its paired XAML markup.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class LightTheme : ResourceDictionary {
        public LightTheme() {
            InitializeComponent();
        }
    }
}
