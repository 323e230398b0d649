/*
 * Defines a time data form item that uses a TimeEdit editor, treats TimeSpan as its default
 * property type and uses the short-time pattern as its default display format.
 */
namespace DevExpress.XamarinForms.DataForm {
    using System;
    using Xamarin.Forms;
    using DevExpress.XamarinForms.Editors;
    using DevExpress.XamarinForms.DataForm.Internal;

    public class DataFormTimeItem : DataFormTextItemBase {
        internal override EditorType EditorType { get { return EditorType.Time; } }
        public DataFormTimeItem() {}
        internal DataFormTimeItem(DataFormTimeEditorAttribute editorAttribute) : base(editorAttribute) { }
        public override string GetDisplayText(object newValue) {
            // A TimeSpan is turned into today's date plus that time so that date-time formatting
            // applies. For example, 14:30 becomes today at 14:30 before the base formats it.
            if(newValue is TimeSpan) {
                TimeSpan timeSpan = (TimeSpan) newValue;
                return base.GetDisplayText(DateTime.Today.Add(timeSpan));
            }
            return base.GetDisplayText(newValue);
        }
        /// <summary>
        /// "t" is the standard .NET short-time format specifier.
        /// </summary>
        protected override string DefaultDisplayFormat { get { return "t"; } }
        internal override Type GetDefaultPropertyType() {
            return typeof(TimeSpan);
        }
        internal override VisualElement CreateEditor() {
            return new TimeEdit();
        }
    }
}
