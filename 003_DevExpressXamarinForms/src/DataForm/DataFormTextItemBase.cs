/*
 * Defines data form items that are edited as text. The attribute constructor copies the label,
 * placeholder and keyboard only when the attribute marks them as set. ConfigureEditor later copies
 * them onto the editor control that CreateEditor builds. The base configuration runs first. Then
 * the placeholder and inplace label go to any EditBase editor, and the keyboard only to a
 * TextEditBase.
 */
namespace DevExpress.XamarinForms.DataForm {
    using DevExpress.XamarinForms.Editors;
    using DevExpress.XamarinForms.DataForm.Internal;
    using Xamarin.Forms;
    using DevExpress.XamarinForms.Core.Internal;
    using System.Linq.Expressions;

    public abstract class DataFormTextItemBase : DataFormItem {
        public static BindableProperty InplaceLabelTextProperty = BindingUtils.Instance.CreateBindableProperty((DataFormTextItemBase p) => p.InplaceLabelText);
        public static BindableProperty PlaceholderProperty = BindingUtils.Instance.CreateBindableProperty((DataFormTextItemBase p) => p.Placeholder);
        /// <summary>
        /// Keyboard falls back to Keyboard.Default when it is never set.
        /// </summary>
        public static BindableProperty KeyboardProperty = BindingUtils.Instance.CreateBindableProperty((DataFormTextItemBase p) => p.Keyboard, Xamarin.Forms.Keyboard.Default);
        public string InplaceLabelText {
            get { return (string)GetValue(InplaceLabelTextProperty); }
            set { SetValue(InplaceLabelTextProperty, value); }
        }
        public string Placeholder {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }
        public Xamarin.Forms.Keyboard Keyboard {
            get { return (Xamarin.Forms.Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }
        protected DataFormTextItemBase() {
        }
        /// <summary>
        /// The IsPropertySet checks copy only values the attribute explicitly carries. For any
        /// other member, the property keeps its bindable default and IsSet stays false.
        /// </summary>
        internal DataFormTextItemBase(DataFormTextEditorAttributeBase editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsPropertySet("InplaceLabelText")) InplaceLabelText = editorAttribute.InplaceLabelText;
            if(editorAttribute.IsPropertySet("Placeholder")) Placeholder = editorAttribute.Placeholder;
            if(editorAttribute.IsPropertySet("Keyboard")) Keyboard = editorAttribute.KeyboardValue;
        }
        internal override VisualElement CreateEditor() {
            return new TextEdit();
        }
        internal override void ConfigureEditor(VisualElement editor) {
            base.ConfigureEditor(editor);
            // The IsSet guards let only locally set or bound values reach the editor, so an unset
            // Placeholder never overwrites the editor's own PlaceholderText.
            if(editor is EditBase) {
                if(IsSet(PlaceholderProperty)) ((EditBase)editor).PlaceholderText = Placeholder;
                if(IsSet(InplaceLabelTextProperty)) ((EditBase)editor).LabelText = InplaceLabelText;
            }
            // Keyboard is skipped when it is set to null, so the editor keeps its current
            // keyboard.
            if(editor is TextEditBase && IsSet(KeyboardProperty) && Keyboard != null) ((TextEditBase)editor).Keyboard = Keyboard;
        }
    }
}
