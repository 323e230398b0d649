/*
 * Input overflow handling: none, or limiting input.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum OverflowMode {
        None, LimitInput
    }
}
