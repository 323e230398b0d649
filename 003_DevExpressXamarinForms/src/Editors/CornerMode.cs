/*
 * Corner shapes for an editor's box: rounded or cut.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum CornerMode {
        Round, Cut
    }
}
