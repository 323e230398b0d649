/*
 * Password field wrapper that reuses all behaviour of the text base class, differing only in the
 * forms editor type it hosts.
 */
using Android.Content;
using DevExpress.XamarinForms.DataForm;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    class XamarinDataFormPasswordEdit : XamarinDataFormTextEditBase<DevExpress.XamarinForms.Editors.PasswordEdit> {

        public XamarinDataFormPasswordEdit(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
        }
    }
}
