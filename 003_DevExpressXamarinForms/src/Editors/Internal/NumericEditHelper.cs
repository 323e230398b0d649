/*
 * Formats a decimal for display: plain culture text while focused or when no format is given,
 * otherwise a composite format when the format contains a brace, or a standard or custom numeric
 * format otherwise.
 */
using System.Globalization;

namespace DevExpress.XamarinForms.Editors.Internal {
    static class NumericEditHelper {
        public static string GetDisplayText(decimal value, string displayFormat, CultureInfo culture, bool isFocused) {
            if(isFocused || string.IsNullOrEmpty(displayFormat))
                return value.ToString(culture);
            if(displayFormat.Contains("{"))
                return string.Format(culture, displayFormat, value);
            return value.ToString(displayFormat, culture);
        }
    }
}
