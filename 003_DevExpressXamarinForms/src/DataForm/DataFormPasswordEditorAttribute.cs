namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// An attribute that specifies settings of a password editor. 
    /// </summary>
    public class DataFormPasswordEditorAttribute : DataFormTextEditorAttributeBase {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataFormPasswordEditorAttribute"/> class.
        /// </summary>
        public DataFormPasswordEditorAttribute() : base(EditorType.Password) {

        }

        /// <summary>
        /// Builds the form item for this attribute's editor kind.
        /// </summary>
        internal override DataFormItem CreateItem() {
            return new DataFormPasswordItem(this);
        }
    }
}
