namespace DevExpress.XamarinForms.DataForm {
    using System;
    using Xamarin.Forms;
    using KeyboardTypeConverter = Xamarin.Forms.KeyboardTypeConverter;

    /// <summary>
    /// A base attribute that specifies settings of editors displaying and editing text. 
    /// </summary>
    public abstract class DataFormTextEditorAttributeBase : Internal.EditorDataTypeAttribute {
        Xamarin.Forms.Keyboard keyboard;
        string keyboardName;
        string prefix;
        string suffix;
        string placeholder;
        string inplaceLabelText;

        /// <summary>
        /// A separate converter instance per attribute, unlike the static converters in the other
        /// attributes.
        /// </summary>
        readonly KeyboardTypeConverter keyboardConverter = new KeyboardTypeConverter();

        internal DataFormTextEditorAttributeBase(EditorType type) : base(type) {

        }

        /// <summary>
        /// Gets or sets the inplace label text.
        /// </summary>
        public string InplaceLabelText {
            get { return inplaceLabelText; }
            set {
                inplaceLabelText = value;
                OnPropertySet(nameof(InplaceLabelText));
            }
        }

        /// <summary>
        /// Gets or sets the placeholder text.
        /// </summary>
        public string Placeholder {
            get { return placeholder; }
            set {
                placeholder = value;
                OnPropertySet(nameof(Placeholder));
            }
        }
        /// <summary>
        /// Gets or sets the suffix that is displayed to the right of an editor value.
        /// </summary>
        public string Suffix {
            get { return suffix; }
            set {
                suffix = value;
                OnPropertySet(nameof(Suffix));
            }
        }

        /// <summary>
        /// Gets or sets the prefix that is displayed at the left of an editor value.
        /// </summary>
        public string Prefix {
            get { return prefix; }
            set {
                prefix = value;
                OnPropertySet(nameof(Prefix));
            }
        }
        /// <summary>
        /// Gets or sets a keyboard type.
        /// </summary>
        public string Keyboard {
            get { return keyboardName; }
            set {
                keyboardName = value;
                // Null or empty text keeps the previous parsed keyboard and does not mark the
                // property as set.
                if (string.IsNullOrEmpty(keyboardName))
                    return;
                try {
                    keyboard = (Xamarin.Forms.Keyboard)(keyboardConverter.ConvertFromInvariantString(keyboardName));
                    OnPropertySet(nameof(Keyboard));
                }
                catch (InvalidOperationException) {
                    // Unknown keyboard names clear the parsed keyboard without marking the
                    // property as set, while the raw name is still kept for the getter.
                    keyboard = null;
                }
            }
        }
        internal Xamarin.Forms.Keyboard KeyboardValue {
            get { return keyboard; }
        }
    }
}
