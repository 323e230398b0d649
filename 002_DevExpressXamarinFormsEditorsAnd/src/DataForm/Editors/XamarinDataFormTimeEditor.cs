/*
 * Time editor wrapper that exchanges values with the data form as milliseconds read from and
 * written to the native time edit, and sets the provider's display format as the forms editor's
 * Format.
 */
using System;
using Android.Content;
using DevExpress.XamarinForms.DataForm;
using Object = Java.Lang.Object;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors
{
    using global::Xamarin.Forms.Platform.Android;

    class XamarinDataFormTimeEditor : XamarinDataFormDateTimeEditorBase<DevExpress.XamarinForms.Editors.TimeEdit, DevExpress.Xamarin.Android.Editors.TimeEdit> {

        public XamarinDataFormTimeEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
        
        }

        protected override Object GetValue() {
            // An empty time is reported as null rather than as a millisecond value.
            if(NativeView.Time == null)
                return null;
            return NativeView.TimeInMillis;
        }

        protected override void SetValue(Object value) {
            if(value == null) {
                NativeView.Time = null;
                return;
            }
            // Non-null values go through ParseValue, so input it cannot read becomes 0
            // milliseconds.
            NativeView.TimeInMillis = ParseValue(value);
        }

        protected override void ApplyFormatToEditor() {
            if(DisplayTextProvider != null)
                XFEditor.Format = DisplayTextProvider.ActualDisplayFormat;
        }

        /// <summary>
        /// Matches the forms property whose changes the base forwards to the listener.
        /// </summary>
        protected override string GetPropetyName() {
            return "Time";
        }

        protected override Object GetCurrentValue() {
            return GetValue();
        }
    }
}
