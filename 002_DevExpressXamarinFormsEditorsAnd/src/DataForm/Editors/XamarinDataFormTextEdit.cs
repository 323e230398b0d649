/*
 * Plain text editor wrapper, with an optional keyboard.
 */
using Android.Content;
using DevExpress.XamarinForms.DataForm;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    class XamarinDataFormTextEdit : XamarinDataFormTextEditBase<DevExpress.XamarinForms.Editors.TextEdit> {

        public XamarinDataFormTextEdit(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {

        }

        /// <summary>
        /// Sets the given keyboard only when the forms editor has none, so a keyboard already
        /// configured on the editor wins.
        /// </summary>
        public XamarinDataFormTextEdit(Context context, DataFormView dataForm, Keyboard keyboard, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
            if(XFEditor.Keyboard == null)
                XFEditor.Keyboard = keyboard;
        }
    }
}
