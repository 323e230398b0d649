/*
 * Theme style for DateEdit; it adds nothing to EditBaseStyle.
 */
namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class DateEditStyle : EditBaseStyle {
        public DateEditStyle(DateEdit owner) : base(owner) { }
    }
}
