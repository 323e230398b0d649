namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// An attribute that specifies settings of a combo box editor. 
    /// </summary>
    public class DataFormComboBoxEditorAttribute : DataFormTextEditorAttributeBase {
        /// <summary>
        /// Each setter below calls OnPropertySet with the property name, which records that the
        /// value was set explicitly.
        /// </summary>
        string displayMember;
        string valueMember;
        bool isFilterEnabled;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFormComboBoxEditorAttribute"/> class. 
        /// </summary>
        public DataFormComboBoxEditorAttribute() : base(EditorType.Picker) {

        }
        /// <summary>
        /// Gets or sets the name of the property whose value a combo box field editor must display.
        /// </summary>
        public string DisplayMember {
            get { return displayMember; }
            set {
                displayMember = value;
                OnPropertySet(nameof(DisplayMember));
            }
        }
        /// <summary>
        /// Gets or sets the name of the member that provides keys used to uniquely identify combo box items. 
        /// </summary>
        public string ValueMember {
            get { return valueMember; }
            set {
                valueMember = value;
                OnPropertySet(nameof(ValueMember));
            }
        }
        /// <summary>
        ///  Gets or sets whether the filter for a combo box should be used.
        /// </summary>
        public bool IsFilterEnabled {
            get { return isFilterEnabled; }
            set {
                isFilterEnabled = value;
                OnPropertySet(nameof(IsFilterEnabled));
            }
        }

        /// <summary>
        /// Builds the form item for this attribute's editor kind.
        /// </summary>
        internal override DataFormItem CreateItem() {
            return new DataFormComboBoxItem(this);
        }
    }
}
