/*
 * Time display format: 12-hour, 24-hour, or automatic by culture.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum TimeFormatMode {
        HourFormat12,
        HourFormat24,
        Auto
        
    }
}
