/*
 * Where a numeric editor's up/down icons sit: start, end, or both.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum UpDownIconAlignment {
        Start, End, Both
    }
}
