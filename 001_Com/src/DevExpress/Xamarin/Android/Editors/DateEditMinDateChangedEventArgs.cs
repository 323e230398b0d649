/*
 * Holds the editor and the new lower date limit, as year, month and day, for MinDateChanged
 * handlers. The values are set once in the constructor and exposed through getter-only properties.
 */
using System;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class DateEdit {
		public class MinDateChangedEventArgs : System.EventArgs {
            private DateEdit edit;
            private int year;
            private int month;
            private int dayOfMonth;

            /// <summary>
            /// Stores the values exactly as received from the Java callback, with no range check.
            /// </summary>
            public MinDateChangedEventArgs (DateEdit edit, int year, int month, int dayOfMonth)
            {
                this.edit = edit;
                this.year = year;
                this.month = month;
                this.dayOfMonth = dayOfMonth;
            }

            public DateEdit Edit {
                get { return edit; }
            }
            public int Year {
                get { return year; }
            }
            public int Month {
                get { return month; }
            }
            public int DayOfMonth {
                get { return dayOfMonth; }
            }
        }
    }
}
