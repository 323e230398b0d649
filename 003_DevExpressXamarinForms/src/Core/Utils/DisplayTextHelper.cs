/*
 * Turns a value into display text with the current culture. A null value gives empty text. A
 * format containing a brace is treated as a composite pattern; any other format goes to
 * IFormattable.ToString.
 */
using System;
using System.Globalization;

namespace DevExpress.XamarinForms.Core.Utils {
    public class DisplayTextHelper {
        public static DisplayTextHelper Instance { get; } = new DisplayTextHelper();

        /// <summary>
        /// The protected constructor lets subclasses exist while outside code shares Instance.
        /// </summary>
        protected DisplayTextHelper() { }

        public string GetDisplayText(string format, object value) {
            if(value == null)
                return string.Empty;
            if(string.IsNullOrEmpty(format))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            // For example, "{0:N2} kg" with 3.5 in an en-US culture gives "3.50 kg".
            if(format.Contains("{"))
                return string.Format(CultureInfo.CurrentCulture, format, value);
            var formattable = value as IFormattable;
            if(formattable != null)
                return formattable.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
