/*
 * Editor factory for the native data form. For each requested group and editor id, it looks up the
 * matching forms DataFormItem and builds the wrapper for the requested editor kind. Several kinds
 * share a wrapper and differ only in the keyboard passed in. Every kind without its own branch
 * gets the custom view editor.
 */
using Android.Content;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    using Com.Devexpress.Editors.DataForm.Protocols;
    using global::Xamarin.Forms;

    class XamarinEditorsCreator : DataFormEditorFactory {
        /// <summary>
        /// The forms data form, used to look up items and handed to every editor created.
        /// </summary>
        readonly DataFormView xfDataForm;

        public XamarinEditorsCreator(DataFormView dataForm) : base() {
            this.xfDataForm = dataForm;
        }

        public override DXDataFormEditorItem Create(Context context, EditorType kind, int groupId, int editorId) {
            DataFormItem dataFormItem = xfDataForm.GetItem(groupId, editorId);
            return create(context, kind, dataFormItem);
        }

        private DXDataFormEditorItem create(Context context, EditorType kind, DataFormItem dataFormItem) {
            // The checks run in order, and the first matching kind wins.
            if(kind == EditorType.Text)
                return new XamarinDataFormTextEdit(context, xfDataForm, dataFormItem);

            if(kind == EditorType.Password)
                return new XamarinDataFormPasswordEdit(context, xfDataForm, dataFormItem);

            if(kind == EditorType.MultilineText)
                return new XamarinDataFormMultilineEdit(context, xfDataForm, dataFormItem);

            if(kind == EditorType.Date)
                return new XamarinDataFormDateEditor(context, xfDataForm, dataFormItem);

            if(kind == EditorType.Time)
                return new XamarinDataFormTimeEditor(context, xfDataForm, dataFormItem);

            // The numeric editor always applies this keyboard, replacing any keyboard already set
            // on the forms editor.
            if(kind == EditorType.Numeric)
                return new XamarinDataFormNumericEdit(context, xfDataForm, Keyboard.Numeric, dataFormItem);

            // Percent and currency share the masked editor with a numeric keyboard, which it
            // applies only when the editor has none.
            if(kind == EditorType.Percent || kind == EditorType.Currency)
                return new XamarinDataFormMaskedEdit(context, xfDataForm, Keyboard.Numeric, dataFormItem);

            if(kind == EditorType.Mask)
                return new XamarinDataFormMaskedEdit(context, xfDataForm, Keyboard.Default, dataFormItem);

            // Switch and checkbox fields both map to the same boolean switch wrapper.
            if(kind == EditorType.Switch || kind == EditorType.Checkbox)
                return new XamarinDataFormSwitchEditor(context, xfDataForm, dataFormItem);

            if(kind == EditorType.Picker)
                return new XamarinDataFormPickerEdit(context, xfDataForm, dataFormItem);

            // Any kind not matched above falls back to the custom view editor.
            return new XamarinDataFormCustomViewEditor(context, xfDataForm, dataFormItem);
        }
    }
}
