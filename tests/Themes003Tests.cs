/*
 * Checks that each theme dictionary loads its own colours, and that an editor's theme style
 * follows whichever theme is merged into its page, with an explicitly set TextColor winning over
 * the theme.
 */
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using Xunit;

namespace Tests {
    public class Themes003Tests {
        public Themes003Tests() {
            Forms.Init(new Android.Content.Context(), null);
        }

        [Fact]
        public void EachThemeLoadsWithItsColours() {
            var light = new LightTheme();
            var dark = new DarkTheme();
            // The same resource key holds different values in the two themes, and the light theme
            // includes StylesCore among its merged dictionaries.
            Assert.Equal(Color.FromHex("#A5A5A5"), (Color)light["DXEditBaseBorderColor"]);
            Assert.Equal(Color.FromHex("#AAAAAA"), (Color)dark["DXEditBaseBorderColor"]);
            Assert.Contains(light.MergedDictionaries, d => d is StylesCore);
        }

        [Fact]
        public void EditorTakesColoursFromThePageTheme() {
            var edit = new NumericEdit();
            var page = new ContentPage { Content = edit };
            page.Resources.MergedDictionaries.Add(new LightTheme());
            Assert.Equal(Color.Black, edit.DefaultThemeStyle.ActualTextColor);
            Assert.Equal(Color.FromHex("#8A000000"), edit.DefaultThemeStyle.ActualAffixColor);
            // Swapping the theme after the style was first read changes ActualTextColor, so the
            // style is not fixed when it is first computed.
            page.Resources.MergedDictionaries.Clear();
            page.Resources.MergedDictionaries.Add(new DarkTheme());
            Assert.Equal(Color.White, edit.DefaultThemeStyle.ActualTextColor);
            // A locally set TextColor overrides the dark theme's white in ActualTextColor.
            edit.TextColor = Color.Red;
            Assert.Equal(Color.Red, edit.DefaultThemeStyle.ActualTextColor);
        }
    }
}
