namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// An attribute that specifies settings of a time editor. 
    /// </summary>
    public class DataFormTimeEditorAttribute : DataFormTextEditorAttributeBase {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataFormTimeEditorAttribute"/> class.
        /// </summary>
        public DataFormTimeEditorAttribute()
            : base(EditorType.Time) {
        }
        /// <summary>
        /// Builds the form item for this attribute's editor kind.
        /// </summary>
        internal override DataFormItem CreateItem() {
            return new DataFormTimeItem(this);
        }
    }
}
