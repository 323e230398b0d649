/*
 * Icon visibility choices: never shown, always shown, or automatic.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum IconVisibility {
        Never, Always, Auto
    }
}
