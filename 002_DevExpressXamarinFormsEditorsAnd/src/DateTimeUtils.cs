/*
 * Converts between .NET DateTime values and Android epoch milliseconds (UTC) or java.util.Date.
 * Values are read back as local time.
 */
using System;
using Java.Util;

namespace DevExpress.XamarinForms.Editors.Android {
    public static class DateTimeUtils {
        /// <summary>
        /// ToUniversalTime treats an Unspecified kind as local. The span since the epoch is rounded
        /// to whole milliseconds.
        /// </summary>
        public static long ToAndroid(this DateTime date) {
            var universalDate = date.ToUniversalTime();
            var nativeTime = (long)Math.Round((universalDate - DateTime.UnixEpoch).TotalMilliseconds);
            return nativeTime;
        }
        public static DateTime FromAndroid(long milliseconds) {
            // Milliseconds outside the DateTime range are clamped to MaxValue or MinValue rather
            // than throwing in AddMilliseconds. Inside the range, 0 gives the epoch converted to
            // local time.
            if (DateTime.MaxValue.Subtract(DateTime.UnixEpoch).TotalMilliseconds <= milliseconds)
                return DateTime.MaxValue;
            if (DateTime.MinValue.Subtract(DateTime.UnixEpoch).TotalMilliseconds >= milliseconds)
                return DateTime.MinValue;
            return DateTime.UnixEpoch.AddMilliseconds(milliseconds).ToLocalTime();
        }
        public static Date ToJavaDate(this DateTime date) {
            var result = new Date(date.ToAndroid());
            return result;
        }
        public static Date ToJavaDate(DateTime? date) {
            if (!date.HasValue)
                return null;
            return date.Value.ToJavaDate();
        }
        public static DateTime? FromJavaDate(Date javaDate) {
            if (javaDate == null)
                return null;
            return DateTime.UnixEpoch.AddMilliseconds(javaDate.Time).ToLocalTime();
        }
    }
}
