/*
 * Describes a data-form field whose editor is a caller-supplied View, given as XAML content
 * through EditorView; CreateEditor hands back that same instance instead of building one.
 */
using Xamarin.Forms;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.DataForm {
    [ContentProperty("EditorView")]
    public class DataFormCustomItem : DataFormItem {
        public static BindableProperty EditorViewProperty = BindingUtils.Instance.CreateBindableProperty<DataFormCustomItem, View>(p => p.EditorView, null);

        internal override EditorType EditorType {
            get { return EditorType.Custom; }
        }
        public View EditorView {
            get { return (View)base.GetValue(EditorViewProperty); }
            set { base.SetValue(EditorViewProperty, value); }
        }
        /// <summary>
        /// Ignores incoming values, so the form never writes a value into the custom view.
        /// </summary>
        public override void SetValue(object newValue) {
        }
        internal override System.Type GetDefaultPropertyType() {
            return null;
        }
        internal override VisualElement CreateEditor() {
            return EditorView;
        }
    }
}
