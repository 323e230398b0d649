/*
 * Text editor wrapper for masked, percent and currency fields. It stores each incoming value as
 * the text the forms editor reads back after that value is assigned. It always shows that raw
 * text, regardless of focus or formatting.
 */
using Android.Content;
using DevExpress.XamarinForms.DataForm;
using Xamarin.Forms;
using Object = Java.Lang.Object;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
	class XamarinDataFormMaskedEdit : XamarinDataFormTextEdit {
		public XamarinDataFormMaskedEdit(Context context, DataFormView dataForm, Keyboard keyboard, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
			// Keeps a keyboard already set on the forms editor; the parameter only fills an empty
			// one.
			if (XFEditor.Keyboard == null)
				XFEditor.Keyboard = keyboard;
		}

        protected override void ApplyWithoutNotification(bool useFormatted) {
            // Ignores useFormatted and writes savedValue as plain text; the handler is detached,
            // so this write raises no value-change notification.
            XFEditor.PropertyChanged -= XFEditor_PropertyChanged;
            XFEditor.Text = savedValue?.ToString();
            XFEditor.PropertyChanged += XFEditor_PropertyChanged;
        }

        /// <summary>
        /// Empty, so focus changes leave the displayed text alone.
        /// </summary>
        protected override void UpdateState(bool isFocused) {
        }

        protected override void SetValue(Object value) {
            if(XFEditor == null)
                return;

            savedValue = GetValueWithoutMask(value?.ToString());
            if(Active == true)
                return;
            ApplyWithoutNotification(true);
        }

        string GetValueWithoutMask(string maskedValue) {
            if(maskedValue==null)
                return null;

            // Assigns the value only to read back the resulting Text, then restores the previous
            // text; the handler stays detached, so the listener sees neither write.
            var prevText = XFEditor.Text;

            XFEditor.PropertyChanged -= XFEditor_PropertyChanged;
            XFEditor.Text = maskedValue.ToString();
            var text = XFEditor.Text;

            XFEditor.Text = prevText;
            XFEditor.PropertyChanged += XFEditor_PropertyChanged;

            return text;
        }
    }
}
