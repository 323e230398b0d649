/*
 * Places where a data form item's label can sit: left, right or top.
 */
namespace DevExpress.XamarinForms.DataForm{
    public enum DataFormLabelPosition {
        Left,
        Right,
        Top
    }
}
