/*
 * Converts values between the native editors' Java objects and the .NET types of the data form's
 * properties. Times and dates travel as Java dates or millisecond longs, with TimeSpan values
 * measured from unixTimeStart. Other types go through their string form.
 */
using System;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    using Java.Lang;

    public class ValueConverter {
        static readonly DateTime unixTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified);

        public static object ConvertFromNative(Type columnType, Object value) {

            if(columnType == typeof(TimeSpan)) {
                var javaDate = value as Java.Util.Date;
                if(javaDate != null) {
                    // A time of day is its distance from unixTimeStart, so a converted moment 90
                    // minutes after it becomes a 90-minute TimeSpan. Values of other Java types
                    // fall through to the generic conversion below.
                    var time = DateTimeUtils.FromJavaDate(javaDate) - unixTimeStart;
                    return time;
                }
                var javaLong = value as Java.Lang.Long;
                if(javaLong != null) {
                    var time = DateTimeUtils.FromAndroid(((Number) javaLong).LongValue()) - unixTimeStart;
                    return time;
                }
            }

            if(columnType == typeof(DateTime)) {
                var javaDate = value as Java.Util.Date;
                if(javaDate != null) {
                    return DateTimeUtils.FromJavaDate(javaDate);
                }
                var javaLong = value as Java.Lang.Long;
                if(javaLong != null) {
                    return DateTimeUtils.FromAndroid(((Number) javaLong).LongValue());
                }
            }

            if(columnType == typeof(Guid)) {
                if(Guid.TryParse(value?.ToString(), out var g))
                    return g;
            }

            if(columnType != null && columnType.IsEnum) {
                // Accepts member names or numeric text; text that does not parse falls through.
                if(System.Enum.TryParse(columnType, value?.ToString(), out var e))
                    return e;
            }

            var stringValue = value?.ToString();

            try {
                // For example, an int column with "42" gives 42, while "abc" fails and "abc" is
                // returned. A null value gives null either way, and a null column type throws, so
                // the string is returned.
                return Convert.ChangeType(stringValue, columnType);
            } catch {
                return stringValue;
            }
        }

        public static Object ConvertToNative(object value, global::Android.Content.Context context) {
            // Java objects, including null, pass through unchanged; a TimeSpan is added to
            // unixTimeStart so it round-trips with ConvertFromNative.
            if(value == null || value is Object)
                return (Object)value;
            if(value is TimeSpan time)
                return (unixTimeStart + time).ToJavaDate();
            if(value is DateTime date)
                return date.ToJavaDate();
            return new Java.Lang.String(Convert.ToString(value));
        }
    }


}
