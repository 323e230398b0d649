/*
 * Describes a data-form field for secret text, edited through a PasswordEdit and defaulting to a
 * string property; it adds no settings beyond its text item base.
 */
using System;
using Xamarin.Forms;
using DevExpress.XamarinForms.Editors;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormPasswordItem : DataFormTextItemBase {

        internal override EditorType EditorType {
            get { return EditorType.Password; }
        }

        public DataFormPasswordItem() { }

        internal DataFormPasswordItem(DataFormPasswordEditorAttribute editorAttribute) : base(editorAttribute) { }

        internal override System.Type GetDefaultPropertyType() {
            return typeof(string);
        }

        internal override VisualElement CreateEditor() {
            return new PasswordEdit();
        }
    }
}
