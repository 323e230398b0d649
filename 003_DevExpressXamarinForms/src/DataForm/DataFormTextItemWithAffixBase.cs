/*
 * Extends the text item with prefix and suffix strings. These are taken from the editor attribute
 * when it marks them as set, and are pushed onto the editor after the text item's own label,
 * placeholder and keyboard configuration.
 */
namespace DevExpress.XamarinForms.DataForm {
    using DevExpress.XamarinForms.Editors;
    using DevExpress.XamarinForms.DataForm.Internal;
    using Xamarin.Forms;
    using DevExpress.XamarinForms.Core.Internal;
    using System.Linq.Expressions;

    public abstract class DataFormTextItemWithAffixBase : DataFormTextItemBase {
        public static BindableProperty SuffixProperty = BindingUtils.Instance.CreateBindableProperty((DataFormTextItem p) => p.Suffix);
        public static BindableProperty PrefixProperty = BindingUtils.Instance.CreateBindableProperty((DataFormTextItem p) => p.Prefix);
        public string Suffix {
            get { return (string)GetValue(SuffixProperty); }
            set { SetValue(SuffixProperty, value); }
        }
        public string Prefix {
            get { return (string)GetValue(PrefixProperty); }
            set { SetValue(PrefixProperty, value); }
        }
        protected DataFormTextItemWithAffixBase() {
        }
        /// <summary>
        /// The base constructor has already applied the label, placeholder and keyboard. Suffix and
        /// Prefix are copied only when the attribute reports them as set.
        /// </summary>
        internal DataFormTextItemWithAffixBase(DataFormTextEditorAttributeBase editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsPropertySet("Suffix")) Suffix = editorAttribute.Suffix;
            if(editorAttribute.IsPropertySet("Prefix")) Prefix = editorAttribute.Prefix;
        }
        internal override void ConfigureEditor(VisualElement editor) {
            base.ConfigureEditor(editor);
            // Affixes apply only to a TextEdit. Any other editor gets the base configuration
            // alone, and an unset Suffix or Prefix leaves the editor's value untouched.
            var textEdit = editor as TextEdit;
            if(textEdit == null) return;
            if(IsSet(SuffixProperty)) textEdit.Suffix = Suffix;
            if(IsSet(PrefixProperty)) textEdit.Prefix = Prefix;
        }
    }
}
