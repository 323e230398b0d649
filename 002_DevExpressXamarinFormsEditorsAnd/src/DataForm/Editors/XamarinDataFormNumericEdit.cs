/*
 * Text editor wrapper that always replaces the forms editor's keyboard with the given one, which
 * the factory passes as numeric.
 */
using Android.Content;
using DevExpress.XamarinForms.DataForm;
using Xamarin.Forms;
using Object = Java.Lang.Object;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    class XamarinDataFormNumericEdit : XamarinDataFormTextEdit {
        public XamarinDataFormNumericEdit(Context context, DataFormView dataForm, Keyboard keyboard, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem)
        {
            XFEditor.Keyboard = keyboard;
        }
    }
}
