namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// An attribute that specifies settings of a numeric editor.
    /// </summary>
    public class DataFormNumericEditorAttribute : DataFormTextEditorAttributeBase {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataFormNumericEditorAttribute"/> class.
        /// </summary>
        public DataFormNumericEditorAttribute()
            : base(EditorType.Numeric) {

        }
        /// <summary>
        /// Builds the form item for this attribute's editor kind.
        /// </summary>
        internal override DataFormItem CreateItem() {
            return new DataFormNumericItem(this);
        }
    }
}
