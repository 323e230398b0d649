/*
 * Renders a NumericEdit, a DateEdit and a TimeEdit and prints what their native editors display.
 * It then sends one native change into each: an up-icon click, a picked date and a picked time.
 * The resulting Forms values are printed after each change.
 */
using System;
using Android.Runtime;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using NativeDateEdit = DevExpress.Xamarin.Android.Editors.DateEdit;
using NativeNumericEdit = DevExpress.Xamarin.Android.Editors.NumericEdit;
using NativeTimeEdit = DevExpress.Xamarin.Android.Editors.TimeEdit;

namespace Example {
    static class NumericAndDate {
        public static void Show(Android.Content.Context context) {
            var numericEdit = new NumericEdit { LabelText = "Weight", Value = 42.5m, DisplayFormat = "{0:N2} kg", MinValue = 0, MaxValue = 100, StepValue = 0.5m };
            var dateEdit = new DateEdit { LabelText = "Date", DisplayFormat = "yyyy-MM-dd", Date = new DateTime(2024, 5, 17), MinDate = new DateTime(2024, 1, 1), MaxDate = new DateTime(2024, 12, 31) };
            var timeEdit = new TimeEdit { LabelText = "Time", Time = new DateTime(2024, 5, 17, 14, 30, 0), TimeFormatMode = TimeFormatMode.HourFormat24 };
            var page = new ContentPage { Content = new StackLayout { Children = { numericEdit, dateEdit, timeEdit } } };
            page.Resources.MergedDictionaries.Add(new LightTheme());

            var numeric = (NativeNumericEdit)((Android.Views.ViewGroup)Platform.CreateRendererWithContext(numericEdit, context).View).GetChildAt(0);
            var date = (NativeDateEdit)((Android.Views.ViewGroup)Platform.CreateRendererWithContext(dateEdit, context).View).GetChildAt(0);
            var time = (NativeTimeEdit)((Android.Views.ViewGroup)Platform.CreateRendererWithContext(timeEdit, context).View).GetChildAt(0);

            Console.WriteLine($"NumericEdit '{numericEdit.LabelText}' -> native text '{numeric.Text}', label '{numeric.LabelText}', up/down enabled {numeric.UpImageEnabled}/{numeric.DownImageEnabled}");
            // Fires the native up-icon listener; the printed Value shows the effect of one step
            // with StepValue 0.5 from 42.5 inside the 0 to 100 range.
            JavaHeap.PeerOf<NativeNumericEdit.IIconClickedListener>(numeric, "iconClickedListener").OnUpClicked();
            Console.WriteLine($"  native up click -> Value={numericEdit.Value}, native text '{numeric.Text}'");

            // The native date comes back through FromJavaDate, while the limits go through
            // FromAndroid.
            Console.WriteLine($"DateEdit '{dateEdit.LabelText}' -> native date {DateTimeUtils.FromJavaDate(date.Date):yyyy-MM-dd}, min {DateTimeUtils.FromAndroid(date.MinDate):yyyy-MM-dd}, max {DateTimeUtils.FromAndroid(date.MaxDate):yyyy-MM-dd}");
            // The month argument is 7 because Java calendar months count from zero, so 7 is
            // August, matching the DateTime(2024, 8, 2) passed alongside.
            date.DateChangedListener.OnDateChanged(date, new DateTime(2024, 8, 2).ToJavaDate(), 2024, 7, 2, 0, 0, 0);
            Console.WriteLine($"  native date picked -> Date={dateEdit.Date:yyyy-MM-dd}");

            Console.WriteLine($"TimeEdit '{timeEdit.LabelText}' -> native time {DateTimeUtils.FromJavaDate(time.Time):HH:mm}, format mode {time.TimeFormatMode}");
            var pickedTime = new DateTime(2024, 5, 17, 9, 5, 0).ToJavaDate();
            // The native time field is written before the listener fires, so native Time already
            // holds 09:05 when OnTimeChanged runs.
            JavaHeap.Set(time, "time", pickedTime);
            time.TimeChangedListener.OnTimeChanged(time, pickedTime);
            // Time and TimeSpan are both printed, showing whether the pick reached both forms of
            // the value.
            Console.WriteLine($"  native time picked -> Time={timeEdit.Time:HH:mm}, TimeSpan={timeEdit.TimeSpan}");
        }
    }
}
