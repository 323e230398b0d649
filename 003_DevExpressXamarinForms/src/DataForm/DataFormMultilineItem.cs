/*
 * Describes a data-form text field edited through a MultilineEdit whose height is bounded by a
 * minimum and a maximum line count. The counts are taken from the attribute only when marked set
 * there. They reach the editor in ConfigureEditor only when they were set on this item.
 */
using DevExpress.XamarinForms.Core.Internal;
using System;
using Xamarin.Forms;
using DevExpress.XamarinForms.Editors;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormMultilineItem : DataFormTextItemBase {
        /// <summary>
        /// The defaults of 0 and int.MaxValue leave the line count unbounded in both directions.
        /// </summary>
        public static BindableProperty MinLineCountProperty = BindingUtils.Instance.CreateBindableProperty<DataFormMultilineItem, int>(p => p.MinLineCount, 0);
        public static BindableProperty MaxLineCountProperty = BindingUtils.Instance.CreateBindableProperty<DataFormMultilineItem, int>(p => p.MaxLineCount, int.MaxValue);

        internal override EditorType EditorType => EditorType.MultilineText;
        public int MinLineCount {
            get { return (int)base.GetValue(MinLineCountProperty); }
            set { base.SetValue(MinLineCountProperty, value); }
        }
        public int MaxLineCount {
            get { return (int)base.GetValue(MaxLineCountProperty); }
            set { base.SetValue(MaxLineCountProperty, value); }
        }

        public DataFormMultilineItem() { }
        internal DataFormMultilineItem(DataFormMultilineEditorAttribute editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsPropertySet("MinLineCount"))
                MinLineCount = editorAttribute.MinLineCount;
            if(editorAttribute.IsPropertySet("MaxLineCount"))
                MaxLineCount = editorAttribute.MaxLineCount;
        }
        /// <summary>
        /// The default value type is string.
        /// </summary>
        internal override System.Type GetDefaultPropertyType() {
            return typeof(string);
        }
        internal override VisualElement CreateEditor() {
            return new MultilineEdit();
        }
        /// <summary>
        /// Each bound is copied separately, so setting only MaxLineCount leaves the editor's
        /// minimum at the editor's own default.
        /// </summary>
        internal override void ConfigureEditor(VisualElement editor) {
            base.ConfigureEditor(editor);
            MultilineEdit multilineEdit = editor as MultilineEdit;
            if(multilineEdit == null)
                return;

            if(IsSet(MinLineCountProperty))
                multilineEdit.MinLineCount = MinLineCount;
            if(IsSet(MaxLineCountProperty))
                multilineEdit.MaxLineCount = MaxLineCount;
        }
    }
}
