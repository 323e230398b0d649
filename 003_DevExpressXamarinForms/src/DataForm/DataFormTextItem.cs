/*
 * Describes a plain text data-form field that takes all its settings and editor creation from its
 * base and defaults to a string property type.
 */
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Internal;
using System;

namespace DevExpress.XamarinForms.DataForm {

    public class DataFormTextItem : DataFormTextItemWithAffixBase {
        internal override EditorType EditorType => EditorType.Text;

        public DataFormTextItem() { }
        internal DataFormTextItem(DataFormTextEditorAttribute editorAttribute) : base(editorAttribute) { }

        internal override System.Type GetDefaultPropertyType() {
            return typeof(string);
        }
    }
}
