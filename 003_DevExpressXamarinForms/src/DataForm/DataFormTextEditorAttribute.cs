namespace DevExpress.XamarinForms.DataForm {
    using Keyboard = Xamarin.Forms.Keyboard;
    using KeyboardTypeConverter = Xamarin.Forms.KeyboardTypeConverter;

    /// <summary>
    /// An attribute that specifies settings of a text box editor.
    /// </summary>
    public class DataFormTextEditorAttribute : DataFormTextEditorAttributeBase {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataFormTextEditorAttribute"/> class.
        /// </summary>
        public DataFormTextEditorAttribute()
            : base(EditorType.Text) {
        }

        /// <summary>
        /// Builds the form item for this attribute's editor kind.
        /// </summary>
        internal override DataFormItem CreateItem() {
            return new DataFormTextItem(this);
        }
    }
}
