/*
 * Describes a data-form text field whose input follows an edit mask. The mask comes from the
 * attribute when it is set there, and ConfigureEditor applies it to a TextEdit after the base
 * configuration.
 */
using DevExpress.XamarinForms.Core.Internal;
using System;
using Xamarin.Forms;
using DevExpress.XamarinForms.Editors;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormMaskedItem : DataFormTextItemWithAffixBase {
        public static BindableProperty MaskProperty = BindingUtils.Instance.CreateBindableProperty<DataFormMaskedItem, string>(p => p.Mask, null);

        internal override EditorType EditorType {
            get { return EditorType.Mask; }
        }
        public string Mask {
            get { return (string)base.GetValue(MaskProperty); }
            set { base.SetValue(MaskProperty, value); }
        }
        public DataFormMaskedItem() { }
        internal DataFormMaskedItem(DataFormMaskedEditorAttribute editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsPropertySet("Mask"))
                Mask = editorAttribute.Mask;
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(string);
        }
        /// <summary>
        /// The editor comes from the inherited CreateEditor. A non-TextEdit editor gets only the
        /// base configuration, and an unset Mask leaves the editor's own mask untouched.
        /// </summary>
        internal override void ConfigureEditor(VisualElement editor) {
            base.ConfigureEditor(editor);
            TextEdit editing = editor as TextEdit;
            if(editing == null)
                return;
            if(IsSet(MaskProperty))
                editing.Mask = Mask;
        }

    }
}
