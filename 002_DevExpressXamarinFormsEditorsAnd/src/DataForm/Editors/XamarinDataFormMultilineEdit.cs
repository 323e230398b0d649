/*
 * Supplies the data form's multiline text editor by pairing the MultilineEdit Forms control with
 * the shared text editor base, adding no behavior of its own.
 */
using Android.Content;
using Android.Views;
using Com.Devexpress.Editors.Base;
using Com.Devexpress.Editors.DataForm;
using Com.Devexpress.Editors.DataForm.Protocols;
using Com.Devexpress.Editors.Internal;
using Com.Devexpress.Editors.Modules;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors.TextManipulators;
using DevExpress.XamarinForms.Internal;
using DevExpress.XamarinForms.DataForm;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    class XamarinDataFormMultilineEdit : XamarinDataFormTextEditBase<MultilineEdit> {
        /// <summary>
        /// All construction, including creating the Forms editor and its renderer, happens in the
        /// base constructors.
        /// </summary>
        public XamarinDataFormMultilineEdit(Context context, XamarinForms.DataForm.DataFormView dataForm, XamarinForms.DataForm.DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
        }
    }
}
