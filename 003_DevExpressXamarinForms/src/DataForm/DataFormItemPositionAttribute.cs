namespace DevExpress.XamarinForms.DataForm {
    using System;
    using Xamarin.Forms;

    /// <summary>
    /// An attribute used to specify the position of a data field within the group assigned to this field.
    /// </summary>
    public class DataFormItemPositionAttribute : Attribute {
        /// <summary>
        /// Gets or sets the row order number. 
        /// </summary>
        public int RowOrder { get; set; }
        /// <summary>
        /// Gets or sets the number of rows allocated to the field. 
        /// </summary>
        public int RowSpan { get; set; } = 1;
        /// <summary>
        /// Gets or sets the field order in the row.
        /// </summary>        
        public int ItemOrderInRow { get; set; }
    }
}
