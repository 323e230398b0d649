/*
 * Editor box styles; the values start at 1, so default(BoxMode) is 0, which matches no member.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum BoxMode {
        Outlined = 1,
        Filled = 2
    }
}
