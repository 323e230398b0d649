/*
 * Declares the bindable properties a text editor adds on top of its base: prefix and suffix text
 * with their own font, color and indent, an input mask with a placeholder character, and a display
 * format. Each public property is a thin wrapper that reads and writes its BindableProperty
 * through GetValue and SetValue, so values can come from XAML, styles or bindings. The class also
 * narrows the inherited theme style to TextEditStyle. It caches the cast result once so later
 * reads skip the cast.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public partial class TextEdit : TextEditBase {
        /// <summary>
        /// Each property is registered through BindingUtils with a selector for its wrapper and a
        /// starting value: empty text for the affixes, null for Mask and DisplayFormat, '_' for the
        /// mask placeholder and zero for the numeric sizes.
        /// </summary>
        public static readonly BindableProperty SuffixProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(x => x.Suffix, String.Empty);
        public static readonly BindableProperty PrefixProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(x => x.Prefix, String.Empty);
        public static readonly BindableProperty MaskProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(x => x.Mask, null);
        public static readonly BindableProperty MaskPlaceholderCharProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, char>(x => x.MaskPlaceholderChar, '_');
        public static readonly BindableProperty DisplayFormatProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(x => x.DisplayFormat, null);
        public static readonly BindableProperty AffixIndentProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, double>(x => x.AffixIndent, 0);
        public static readonly BindableProperty AffixFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, FontAttributes>(x => x.AffixFontAttributes, FontAttributes.None);
        public static readonly BindableProperty AffixFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, double>(x => x.AffixFontSize, 0);
        public static readonly BindableProperty AffixFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(x => x.AffixFontFamily, null);
        public static readonly BindableProperty AffixColorProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, Color>(x => x.AffixColor, default(Color));
        public static readonly BindableProperty DisabledAffixColorProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, Color>(x => x.DisabledAffixColor, default(Color));

        public string Suffix {
            get { return (string)GetValue(SuffixProperty); }
            set { SetValue(SuffixProperty, value); }
        }
        public string Prefix {
            get { return (string)GetValue(PrefixProperty); }
            set { SetValue(PrefixProperty, value); }
        }
        public string Mask {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }
        public char MaskPlaceholderChar {
            get { return (char)GetValue(MaskPlaceholderCharProperty); }
            set { SetValue(MaskPlaceholderCharProperty, value); }
        }
        public string DisplayFormat {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }
        public double AffixIndent {
            get { return (double)GetValue(AffixIndentProperty); }
            set { SetValue(AffixIndentProperty, value); }
        }
        public FontAttributes AffixFontAttributes {
            get { return (FontAttributes)GetValue(AffixFontAttributesProperty); }
            set { SetValue(AffixFontAttributesProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML give this size either as a number or as a named
        /// Xamarin.Forms size, converted to a double before the setter runs.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double AffixFontSize {
            get { return (double)GetValue(AffixFontSizeProperty); }
            set { SetValue(AffixFontSizeProperty, value); }
        }
        public string AffixFontFamily {
            get { return (string)GetValue(AffixFontFamilyProperty); }
            set { SetValue(AffixFontFamilyProperty, value); }
        }
        public Color AffixColor {
            get { return (Color)GetValue(AffixColorProperty); }
            set { SetValue(AffixColorProperty, value); }
        }
        public Color DisabledAffixColor {
            get { return (Color)GetValue(DisabledAffixColorProperty); }
            set { SetValue(DisabledAffixColorProperty, value); }
        }

        /// <summary>
        /// Stays null until DefaultThemeStyle is first read, then holds the narrowed style for the
        /// editor's lifetime; nothing resets it.
        /// </summary>
        TextEditStyle defaultThemeStyle;
        internal TextEditStyle DefaultThemeStyle {
            // base.DefaultThemeStyle here resolves to TextEditBase's property, which itself
            // narrows the style to TextEditBaseStyle. The cast to TextEditStyle throws
            // InvalidCastException if that object is not a TextEditStyle.
            get { return defaultThemeStyle ?? (defaultThemeStyle = (TextEditStyle)base.DefaultThemeStyle); }
        }
        /// <summary>
        /// Returns the TextEdit-specific style so that the cast in DefaultThemeStyle finds an
        /// object of the expected type.
        /// </summary>
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new TextEditStyle(this);
        }
    }
}
