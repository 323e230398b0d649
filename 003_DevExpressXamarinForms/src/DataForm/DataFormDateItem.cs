/*
 * Describes a data-form field edited through a DateEdit, with optional date bounds and a display
 * format. The attribute constructor copies only the bounds and format that the attribute marks as
 * set. SetValue converts incoming DateTime values to local time before storing them.
 * ConfigureEditor pushes only explicitly set properties onto the editor.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors;
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormDateItem : DataFormTextItemBase {
        /// <summary>
        /// Defaults span the full DateTime range.
        /// </summary>
        public static BindableProperty MinDateProperty = BindingUtils.Instance.CreateBindableProperty<DataFormDateItem, DateTime>(p => p.MinDate, DateTime.MinValue);
        public static BindableProperty MaxDateProperty = BindingUtils.Instance.CreateBindableProperty<DataFormDateItem, DateTime>(p => p.MaxDate, DateTime.MaxValue);

        internal override EditorType EditorType => EditorType.Date;
        public DateTime MinDate {
            get { return (DateTime)base.GetValue(MinDateProperty); }
            set { base.SetValue(MinDateProperty, value); }
        }
        public DateTime MaxDate {
            get { return (DateTime)base.GetValue(MaxDateProperty); }
            set { base.SetValue(MaxDateProperty, value); }
        }

        public DataFormDateItem() { }
        internal DataFormDateItem(DataFormDateEditorAttribute editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsPropertySet("MinDate"))
                MinDate = editorAttribute.MinDateValue;
            if(editorAttribute.IsPropertySet("MaxDate"))
                MaxDate = editorAttribute.MaxDateValue;
            if(editorAttribute.IsPropertySet("DisplayFormat"))
                DisplayFormat = editorAttribute.DisplayFormat;
        }
        /// <summary>
        /// DateTime values are stored in local time. ToLocalTime treats a value of Unspecified kind
        /// as UTC, so an Unspecified 12:00 is shifted by the local offset. If conversion or storing
        /// throws, the raw value is stored instead, and a second failure propagates.
        /// </summary>
        public override void SetValue(object newValue) {
            try {
                if(newValue is DateTime) {
                    DateTime newDate = (DateTime)newValue;
                    base.SetValue(newDate.ToLocalTime());
                }
                else
                    base.SetValue(newValue);
            }
            catch {
                base.SetValue(newValue);
            }
        }
        /// <summary>
        /// Standard short-date format string.
        /// </summary>
        protected override string DefaultDisplayFormat => "d";

        internal override System.Type GetDefaultPropertyType() {
            // A date item expects a DateTime property by default.
            return typeof(DateTime);
        }
        internal override VisualElement CreateEditor() {
            return new DateEdit();
        }
        internal override void ConfigureEditor(VisualElement editor) {
            base.ConfigureEditor(editor);
            DateEdit dateEditor = editor as DateEdit;
            if(dateEditor == null)
                return;

            if(IsSet(MinDateProperty))
                dateEditor.MinDate = MinDate;
            if(IsSet(MaxDateProperty))
                dateEditor.MaxDate = MaxDate;
            if(IsSet(DisplayFormatProperty))
                dateEditor.DisplayFormat = DisplayFormat;
        }
    }
}
