/*
 * Converts between a nullable DateTime and its time-of-day TimeSpan, with null passing through.
 */
using System;

namespace DevExpress.XamarinForms.Core {
    public static class DateTimeConverter {
        public static TimeSpan? TimeSpanFromTime(DateTime? time) {
            return time?.TimeOfDay;
        }

        public static DateTime? TimeFromTimeSpan(TimeSpan? timeSpan, DateTime? time) {
            if(!timeSpan.HasValue)
                return null;
            // The date comes from time, or from today when time is null, so 02:30 with a null time
            // gives today at 02:30.
            return (time?.Date ?? DateTime.Today).Add(timeSpan.Value);
        }
    }
}
