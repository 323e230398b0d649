/*
 * Positions of a check box relative to its content: start, top, end or bottom.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum CheckBoxPosition {
        Start,
        Top,
        End,
        Bottom
    }
}
