namespace DevExpress.XamarinForms.DataForm {
    using System;
    using System.Diagnostics;
    using Xamarin.Forms;

    /// <summary>
    /// An attribute that specifies settings of a switch editor. 
    /// </summary>
    public class DataFormSwitchEditorAttribute : Internal.EditorDataTypeAttribute {
        static readonly ColorTypeConverter colorTypeConverter = new ColorTypeConverter();
        string thumbColor;
        string onColor;
        /// <summary>
        /// Unset, this holds the enum default value.
        /// </summary>
        LayoutAlignment editorHorizontalAlignment;

        /// <summary>
        /// Null, empty or unconvertible color text gives Color.Default instead of throwing, so a
        /// bad attribute string never breaks form building.
        /// </summary>
        static Color CreateColor(string color) {
            if(!string.IsNullOrEmpty(color)) {
                try {
                    return (Color)colorTypeConverter.ConvertFromInvariantString(color);
                }
                catch(InvalidOperationException) {
                }
            }
            return Color.Default;
        }

        /// <summary>
        /// An attribute that specifies settings of a switch editor. 
        /// </summary> 
        public DataFormSwitchEditorAttribute() : base(EditorType.Switch) {

        }

        /// <summary>
        /// Geta or sets the switch horizontal alignment within its editor area.
        /// </summary>
        public LayoutAlignment EditorHorizontalAlignment {
            get { return editorHorizontalAlignment; }
            set {
                editorHorizontalAlignment = value;
                OnPropertySet(nameof(EditorHorizontalAlignment));
            }
        }

        /// <summary>
        /// // Sets the color for the part of the switch that highlights when the switch is on.
        /// </summary>
        public string OnColor {
            get { return onColor; }
            set {
                onColor = value;
                OnPropertySet(nameof(OnColor));
            }
        }
        /// <summary>
        /// // Sets the color for the button that represents the switch thumb.
        /// </summary>
        public string ThumbColor {
            get { return thumbColor; }
            set {
                thumbColor = value;
                OnPropertySet(nameof(ThumbColor));
            }
        }

        /// <summary>
        /// Converted on every read, so the stored string stays the single source of the color.
        /// </summary>
        internal Color OnColorValue { get => CreateColor(OnColor); }
        internal Color ThumbColorValue { get => CreateColor(ThumbColor); }

        internal override DataFormItem CreateItem() {
            return new DataFormSwitchItem(this);
        }
    }
}
