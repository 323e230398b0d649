/*
 * Keeps a nullable decimal value and its display text in step for a numeric editor. The value is
 * clamped to [MinValue, MaxValue], or wrapped to the opposite bound when AllowLooping is set.
 * Typed text enters through the Text setter and is parsed with a private culture copy whose
 * decimal separator can be replaced. The Value, MinValue and MaxValue setters and ClearText all go
 * through InternalSetValueAndText. While InternalSetValue or InternalSetText runs, isProcessing is
 * set, so a Text assignment made from a ValueChanged or TextChanged handler is only stored.
 * IsFocused and DisplayFormat control how NumericEditHelper formats the text.
 */
using System;
using System.Globalization;
using DevExpress.XamarinForms.Editors.Internal;
using System.Linq;

namespace DevExpress.XamarinForms.Editors {
    internal class NumericEditManager {
        public NumericEditManager() {
            value = 0M;
            minValue = decimal.MinValue;
            maxValue = decimal.MaxValue;
            // The constructor builds a writable copy of the current culture, so the separator can
            // be changed without altering CultureInfo.CurrentCulture.
            Culture = new CultureInfo(CultureInfo.CurrentCulture.Name, true);
            // Assigning through the property also sets DecimalSeparatorChar.
            DecimalSeparator = Culture.NumberFormat.NumberDecimalSeparator;
        }
        public bool AllowNullValue { get; set; }
        bool isFocused;
        public bool IsFocused {
            get { return isFocused; }
            set {
                if(isFocused == value) return;
                isFocused = value;
                if(!string.IsNullOrEmpty(DisplayFormat))
                    InternalSetText(false);
            }
        }
        string text;
        public string Text {
            get { return text; }
            set {
                if(text == value)
                    return;
                // Text that parses to the current value is stored as typed, with no reformatting.
                // With value 5, "5.0" stays "5.0". A lone separator is also accepted here.
                if(CheckZeroSymbolInput(value)) {
                    text = value;
                    return;
                }
                string prev = text;
                text = value;
                // Reached when a handler sets Text during an internal update: the text is stored
                // but not parsed, which prevents recursion.
                if(isProcessing)
                    return;
                bool raiseValueChange = false;
                // While the value is 0, zeros are trimmed from both ends of text that contains a
                // separator, so "0.50" becomes ".5". raiseValueChange then forces the text to be
                // rewritten.
                if(Value == 0M) {
                    if(text.Contains(DecimalSeparator))
                        text = text.Trim('0');
                    raiseValueChange = true;
                }
                bool addDotSymbol = false;
                // A trailing separator is stripped before parsing and put back afterwards, so
                // "12." parses as 12 and is shown again with its separator.
                if(text.LastOrDefault() == DecimalSeparatorChar) {
                    text = text.Trim(DecimalSeparatorChar);
                    addDotSymbol = true;
                }
                decimal newValue;
                if(decimal.TryParse(text, NumberStyles.Any, Culture, out newValue)) {
                    // InternalSetValue returns true when clamping changed the parsed number. With
                    // MaxValue 100, typing "150" stores 100, and the text is rewritten to "100".
                    raiseValueChange |= InternalSetValue(newValue) || addDotSymbol;
                    bool updateText = raiseValueChange || (newValue.ToString(Culture) != text.Trim(DecimalSeparatorChar));
                    if(updateText)
                        InternalSetText(addDotSymbol && !text.Contains(DecimalSeparatorChar));
                }
                else {
                    // Blank text becomes 0 when nulls are not allowed, or when the value is 0 and
                    // a trailing separator was stripped. Otherwise blank text becomes null. Any
                    // other unparsable input is handled in the final branch.
                    if(string.IsNullOrWhiteSpace(text) && (!AllowNullValue || Value == 0 && addDotSymbol)) {
                        InternalSetValueAndText(0, addDotSymbol);
                    }
                    else if(string.IsNullOrWhiteSpace(text))
                        InternalSetValueAndText(null, false);
                    else {
                        // Rejected input such as letters brings back the previous text, which is
                        // then reformatted from the unchanged value.
                        text = prev;
                        InternalSetText(false);
                    }
                }
            }
        }
        bool CheckZeroSymbolInput(string newText) {
            if(string.IsNullOrEmpty(newText)) return false;
            decimal newValue;
            if(decimal.TryParse(newText, NumberStyles.Any, Culture, out newValue)) {
                // If the text has no separator, the parsed number replaces the stored value, which
                // equals it.
                if(newValue == Value && !newText.Contains(DecimalSeparatorChar))
                    value = newValue;
                return newValue == Value;
            }
            if(newText == DecimalSeparator) return true;
            return false;
        }
        decimal? value;
        public decimal? Value {
            get { return value; }
            set {
                // A null value is coerced to 0 unless AllowNullValue is set.
                if(!value.HasValue && !AllowNullValue)
                    value = 0;
                if(this.value == value)
                    return;
                InternalSetValueAndText(value, false);
            }
        }
        decimal minValue;
        public decimal MinValue {
            get { return minValue; }
            set {
                // MinValue is capped at the current MaxValue, so with max 10, setting min to 20
                // gives min 10. Only the MaxValue setter can leave the bounds inverted for
                // correctMinMax to swap.
                value = Math.Min(value, maxValue);
                if(minValue == value)
                    return;
                minValue = value;
                correctMinMax();
                InternalSetValueAndText(this.value, false);
            }
        }
        decimal maxValue;
        public decimal MaxValue {
            get { return maxValue; }
            set {
                if(maxValue == value)
                    return;
                maxValue = value;
                correctMinMax();
                // After the bounds change, the current value is clamped again and the text is
                // re-rendered.
                InternalSetValueAndText(this.value, false);
            }
        }
        void correctMinMax() {
            if(minValue > maxValue) {
                decimal t = maxValue;
                maxValue = minValue;
                minValue = t;
            }
        }
        string displayFormat;
        public string DisplayFormat {
            get { return displayFormat; }
            set {
                if(displayFormat == value) return;
                displayFormat = value;
                if(!isFocused)
                    InternalSetText(false);
            }
        }
        public bool AllowLooping { get; set; }
        public CultureInfo Culture { get; }
        string decimalSeparator;
        public string DecimalSeparator {
            get { return decimalSeparator; }
            set {
                if(decimalSeparator == value) return;
                decimalSeparator = value;
                // The currency separator is set as well, because parsing uses NumberStyles.Any.
                // Convert.ToChar throws unless the string has exactly one character.
                Culture.NumberFormat.NumberDecimalSeparator = decimalSeparator;
                Culture.NumberFormat.CurrencyDecimalSeparator = decimalSeparator;
                DecimalSeparatorChar = Convert.ToChar(decimalSeparator);
            }
        }
        public char DecimalSeparatorChar { get; private set; }
        public int SelectionStart { get; set; }
        public event EventHandler TextChanged;
        public event EventHandler ValueChanged;
        void InternalSetValueAndText(decimal? value, bool addDecimalSeparator) {
            InternalSetValue(value);
            InternalSetText(addDecimalSeparator);
        }
        bool isProcessing;
        /// <summary>
        /// Returns true when a null is stored and differs from the old value, or when clamping
        /// altered the number. When nulls are not allowed, null is treated as 0 first. ValueChanged
        /// is raised only when the stored value actually changes.
        /// </summary>
        bool InternalSetValue(decimal? newValue) {
            isProcessing = true;
            if(!newValue.HasValue) {
                if(AllowNullValue) {
                    bool raiseChanged = value != newValue;
                    value = null;
                    isProcessing = false;
                    if(raiseChanged)
                        ValueChanged?.Invoke(this, null);
                    return raiseChanged;
                }
                newValue = 0;
            }
            decimal roundedValue = correctValue(newValue.Value, MinValue, MaxValue, AllowLooping);
            if(value != roundedValue) {
                value = roundedValue;
                ValueChanged?.Invoke(this, null);
            }
            isProcessing = false;
            return roundedValue != newValue;
        }
        void InternalSetText(bool addDecimalSeparator) {
            isProcessing = true;
            if(!Value.HasValue) {
                text = "";
                TextChanged?.Invoke(this, null);
                isProcessing = false;
                return;
            }
            text = NumericEditHelper.GetDisplayText((decimal)Value, DisplayFormat, Culture, IsFocused);
            if(addDecimalSeparator && !text.Contains(DecimalSeparator))
                text += DecimalSeparator;
            TextChanged?.Invoke(this, null);
            isProcessing = false;
        }
        /// <summary>
        /// With min 0 and max 10, the value 11 becomes 0 when looping and 10 otherwise. The value
        /// -1 becomes 10 when looping and 0 otherwise.
        /// </summary>
        decimal correctValue(decimal value, decimal min, decimal max, bool allowLooping) {
            if(value < min) {
                return allowLooping ? max : min;
            }
            if(value > max) {
                return allowLooping ? min : max;
            }
            return value;
        }
        /// <summary>
        /// Without nulls, the value is reset to 0 moved into range. With min 5 and max 20 this
        /// gives 5; with min -10 and max -2 it gives -2.
        /// </summary>
        internal void ClearText() {
            if(AllowNullValue)
                InternalSetValueAndText(null, false);
            else InternalSetValueAndText(Math.Min(Math.Max(0, MinValue), MaxValue), false);
        }
    }
}
