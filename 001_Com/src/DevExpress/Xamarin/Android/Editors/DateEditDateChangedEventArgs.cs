/*
 * Carries the arguments of one date-change callback to DateChanged handlers: the editor, the new
 * value as a Java Date, and its year, month, day, hour, minute and second as received from Java.
 * All fields are set once in the constructor and exposed through getter-only properties.
 */
using System;
using Java.Util;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class DateEdit {
		public class DateChangedEventArgs : System.EventArgs {
            private DateEdit edit;
            private Date date;
            private int year;
            private int month;
            private int dayOfMonth;
            private int hour;
            private int minute;
            private int second;

            /// <summary>
            /// Stores every value exactly as the Java callback delivered it, with no range check or
            /// conversion.
            /// </summary>
            public DateChangedEventArgs (DateEdit edit, Date date, int year, int month, int dayOfMonth, int hour, int minute, int second)
            {
                this.edit = edit;
                this.date = date;
                this.year = year;
                this.month = month;
                this.dayOfMonth = dayOfMonth;
                this.hour = hour;
                this.minute = minute;
                this.second = second;
            }

            public DateEdit Edit {
                get { return edit; }
            }
            public Date Date {
                get { return date; }
            }
            public int Year {
                get { return year; }
            }
            /// <summary>
            /// The month number is passed through from Java unchanged; no offset is applied here.
            /// </summary>
            public int Month {
                get { return month; }
            }
            public int DayOfMonth {
                get { return dayOfMonth; }
            }
            public int Hour {
                get { return hour; }
            }
            public int Minute {
                get { return minute; }
            }
            public int Second {
                get { return second; }
            }
        }
    }
}
