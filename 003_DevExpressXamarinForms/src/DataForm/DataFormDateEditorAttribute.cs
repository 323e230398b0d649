namespace DevExpress.XamarinForms.DataForm {
    using System;
    using System.Globalization;

    /// <summary>
    /// An attribute that specifies settings of a date editor.
    /// </summary>
    public class DataFormDateEditorAttribute : DataFormTextEditorAttributeBase {
        /// <summary>
        /// Both limits stay at DateTime.MinValue until a parseable string is assigned.
        /// </summary>
        DateTime minDate;
        DateTime maxDate;
        string displayFormat;
        /// <summary>
        /// Initializes a new instance of the <see cref="DataFormDateEditorAttribute"/> class. 
        /// </summary>
        public DataFormDateEditorAttribute() : base(EditorType.Date) {

        }
        /// <summary>
        /// Gets or sets the format used to display edit values.
        /// </summary>
        public string DisplayFormat {
            get { return displayFormat; }
            set {
                displayFormat = value;
                OnPropertySet(nameof(DisplayFormat));
            }
        }
        /// <summary>
        /// Gets or sets the minimum allowed date.
        /// </summary>
        public string MinDate {
            get {
                // Read back in invariant culture, as parsed, so only the form can differ from the
                // text that was assigned.
                return minDate.ToString(CultureInfo.InvariantCulture);
            }
            set {
                DateTime val;
                // Text is parsed in invariant culture; text that fails to parse is ignored and
                // leaves the previous limit and the set flag unchanged.
                if(DateTime.TryParse(value, CultureInfo.InvariantCulture, out val)) {
                    minDate = val;
                    OnPropertySet(nameof(MinDate));
                }
            }
        }
        /// <summary>
        /// Gets or sets maximum allowed date.
        /// </summary>
        public string MaxDate {
            get {
                return maxDate.ToString(CultureInfo.InvariantCulture);
            }
            set {
                DateTime val;
                if(DateTime.TryParse(value, CultureInfo.InvariantCulture, out val)) {
                    maxDate = val;
                    OnPropertySet(nameof(MaxDate));
                }
            }
        }
        /// <summary>
        /// Typed limits for the item, without string round-tripping.
        /// </summary>
        internal DateTime MinDateValue { get { return minDate; } }
        internal DateTime MaxDateValue { get { return maxDate; } }
        internal override DataFormItem CreateItem() {
            return new DataFormDateItem(this);
        }
    }
}
