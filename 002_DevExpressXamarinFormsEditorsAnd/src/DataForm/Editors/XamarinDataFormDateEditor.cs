/*
 * Date editor wrapper that exchanges values with the data form as milliseconds read from and
 * written to the native date edit, and copies the provider's display format onto the forms editor.
 */
using System;
using Android.Content;
using DevExpress.XamarinForms.DataForm;
using Object = Java.Lang.Object;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors
{
    class XamarinDataFormDateEditor : XamarinDataFormDateTimeEditorBase<DevExpress.XamarinForms.Editors.DateEdit, DevExpress.Xamarin.Android.Editors.DateEdit> {

        public XamarinDataFormDateEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
        
        }

        protected override Object GetValue() {
            // An empty date is reported as null rather than as a millisecond value.
            if(NativeView.Date == null)
                return null;

            return NativeView.DateInMillis;
        }

        protected override void SetValue(Object value) {
            if(value == null) {
                NativeView.Date = null;
                return;
            }
            // Non-null values go through ParseValue, so numeric text and Java dates are accepted,
            // and any other object becomes 0.
            NativeView.DateInMillis = ParseValue(value);
        }

        protected override void ApplyFormatToEditor() {
            XFEditor.DisplayFormat = DisplayTextProvider.ActualDisplayFormat;
        }

        /// <summary>
        /// Must match the forms property name so the base change handler forwards date changes to
        /// the listener.
        /// </summary>
        protected override string GetPropetyName() {
            return "Date";
        }

        protected override Object GetCurrentValue() {
            return GetValue();
        }
    }
}
