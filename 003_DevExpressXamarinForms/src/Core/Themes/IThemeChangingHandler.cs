/*
 * Callback contract for objects that ThemeManager notifies after a theme change.
 */
namespace DevExpress.XamarinForms.Core.Themes {
    public interface IThemeChangingHandler {
        void OnThemeChanged();
    }
}
