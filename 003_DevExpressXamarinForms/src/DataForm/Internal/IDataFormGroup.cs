/*
 * Read-only layout and header settings for a data form group: collapse and header visibility,
 * content padding, header colors, font size, padding and editor spacing.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm.Internal {
    public interface IDataFormGroup {
        bool AllowCollapse { get; }
        bool IsHeaderVisible { get; }
        Thickness ContentPadding { get; }
        Color HeaderBackgroundColor { get; }
        Color HeaderTextColor { get; }
        double HeaderFontSize { get; }
        Thickness HeaderPadding { get; }
        double EditorHorizontalSpacing { get; }
    }
}
