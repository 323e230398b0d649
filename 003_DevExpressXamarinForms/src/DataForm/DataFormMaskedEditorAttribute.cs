namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// An attribute that specifies settings of a masked editor.
    /// </summary>
    public class DataFormMaskedEditorAttribute : DataFormTextEditorAttributeBase {
        /// <summary>
        /// Mask text passed as given to the masked editor item.
        /// </summary>
        string mask;
        /// <summary>
        /// Initializes a new instance of the <see cref="DataFormMaskedEditorAttribute"/> class.
        /// </summary>
        public DataFormMaskedEditorAttribute()
            : base(EditorType.Mask) {
        }
        /// <summary>
        /// Gets or sets the mask that affects the editor appearance and restricts values the editor can accept.
        /// </summary>
        public string Mask {
            get {
                return mask;
            }
            set {
                mask = value;
                OnPropertySet(nameof(Mask));
            }
        }

        /// <summary>
        /// Builds the form item for this attribute's editor kind.
        /// </summary>
        internal override DataFormItem CreateItem() {
            return new DataFormMaskedItem(this);
        }
    }
}
