namespace DevExpress.XamarinForms.DataForm {
    using System;
    using Xamarin.Forms;

    /// <summary>
    /// An attribute that specifies settings of a text box editor that accepts multiple lines.
    /// </summary>
    public class DataFormMultilineEditorAttribute : DataFormTextEditorAttributeBase {
        /// <summary>
        /// Defaults span 0 to Int32.MaxValue, so unset counts impose no limit; no check keeps the
        /// minimum below the maximum.
        /// </summary>
        int minLineCount;
        int maxLineCount = Int32.MaxValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFormMultilineEditorAttribute"/> class.
        /// </summary>
        public DataFormMultilineEditorAttribute()
            : base(EditorType.MultilineText) {
        }
        /// <summary>
        /// Gets or sets a minimum number of text lines that can be displayed within the editor. 
        /// </summary>
        public int MinLineCount {
            get {
                return minLineCount;
            }
            set {
                minLineCount = value;
                OnPropertySet(nameof(MinLineCount));
            }
        }
        /// <summary>
        /// Gets or sets a maximum number of text lines that can be displayed within the editor. 
        /// </summary>
        public int MaxLineCount {
            get {
                return maxLineCount;
            }
            set {
                maxLineCount = value;
                OnPropertySet(nameof(MaxLineCount));
            }
        }

        /// <summary>
        /// Builds the form item for this attribute's editor kind.
        /// </summary>
        internal override DataFormItem CreateItem() {
            return new DataFormMultilineItem(this);
        }
    }
}
