/*
 * Turns XAML text into a DataFormItemLength. A plain invariant-culture number gives a fixed
 * length, "*" gives one star, a number followed by "*" gives that many stars, and any other text
 * throws FormatException. For example "120" gives fixed 120, "*" gives star 1, "2.5*" gives star
 * 2.5 and "auto" throws; null returns null.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm.Internal {
	[TypeConversion(typeof(DataFormItemLength))]
	public class DataFormItemLengthConverter : TypeConverter {
		public override object ConvertFromInvariantString(string value) {
			if(value == null)
				return null;
			// Trimming first lets " 2* " parse the same as "2*".
			value = value.Trim();
			double result;
			if(double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
				return Fixed(result);
            object dataFormLengthResult;
            if (TryParse(value, out dataFormLengthResult))
            {
                return dataFormLengthResult;
            }
			throw new FormatException();
		}
		protected object Fixed(double length) {
			return new DataFormItemLength(length);
		}
		protected bool TryParse(string value, out object result) {
			if(string.Compare(value, "*", StringComparison.OrdinalIgnoreCase) == 0) {
				result = new DataFormItemLength(1, DataFormItemLengthUnitType.Star);
				return true;
			}
			double doubleValue;
			// A lone "*" is handled above because its empty prefix would not parse here.
			// NumberStyles.Number accepts signs and thousands separators, so "1,000*" gives 1000
			// stars and "-1*" gives -1 stars.
			if(value.EndsWith("*", StringComparison.Ordinal) && double.TryParse(value.Substring(0, value.Length - 1), NumberStyles.Number, CultureInfo.InvariantCulture, out doubleValue)) {
				result = new DataFormItemLength(doubleValue, DataFormItemLengthUnitType.Star);
				return true;
			}
			result = null;
			return false;
		}
	}
}
