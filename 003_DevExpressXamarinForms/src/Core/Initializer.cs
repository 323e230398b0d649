/*
 * Registers the core style dictionary with ThemeManager; further calls change nothing.
 */
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Editors.Themes;

namespace DevExpress.XamarinForms.Core {
    public static class Initializer {
        public static void Init() {
            ThemeManager.RegisterStyles<StylesCore>();
        }
    }
}
