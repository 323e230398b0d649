/*
 * Covers the Android renderers of the numeric, date and time editors, plus the culture service
 * that Forms.Init registers. Tests set element properties and read the native control's text,
 * bounds and button states. They drive the native side by calling listener objects fetched by
 * field name through JavaHeap, sometimes after planting native fields with JavaHeap.Set so a
 * callback finds the state a real pick or typed input would leave. Renderers here are created
 * without a page or theme unless a test builds one.
 */
using System;
using Android.Content;
using Android.Runtime;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using NativeNumericEdit = DevExpress.Xamarin.Android.Editors.NumericEdit;
using NativeDateEdit = DevExpress.Xamarin.Android.Editors.DateEdit;
using NativeTimeEdit = DevExpress.Xamarin.Android.Editors.TimeEdit;
using NativeTimeFormatMode = DevExpress.Xamarin.Android.Editors.TimeFormatMode;

namespace Tests {
    public class NumericDateTimeRendererTests {
        readonly Context context = new Context();

        public NumericDateTimeRendererTests() {
            Forms.Init(context, null);
        }

        TRenderer Render<TRenderer>(View element) {
            return (TRenderer)(object)Platform.CreateRendererWithContext(element, context);
        }

        [Fact]
        public void NumericEditValueBoundsAndFormatReachNativeText() {
            // With the format "{0:N2} kg" the value 42.5 is shown as "42.50 kg". The expected
            // strings rely on the current culture using a dot as decimal separator.
            var edit = new NumericEdit { Value = 42.5m, MinValue = 0, MaxValue = 100, DisplayFormat = "{0:N2} kg" };
            NativeNumericEdit native = Render<NumericEditRenderer>(edit).Control;
            Assert.Equal("42.50 kg", native.Text);

            // Lowering MaxValue below the current 42.5 clamps Value to 40, and the text is
            // re-rendered with the existing format as "40.00 kg".
            edit.MaxValue = 40;
            Assert.Equal("40.00 kg", native.Text);
            Assert.Equal(40m, edit.Value);
            // A bare "N0" format is accepted as well as a composite one, giving "40" with no
            // decimals.
            edit.DisplayFormat = "N0";
            Assert.Equal("40", native.Text);
            // -3 is below MinValue 0, so Value becomes 0 and the text becomes "0".
            edit.Value = -3;
            Assert.Equal("0", native.Text);
            Assert.Equal(0m, edit.Value);
        }

        [Fact]
        public void NativeUpDownClicksStepAndStopAtBoundsOrLoop() {
            var edit = new NumericEdit { Value = 9, MinValue = 0, MaxValue = 10 };
            NativeNumericEdit native = Render<NumericEditRenderer>(edit).Control;
            var icons = JavaHeap.PeerOf<NativeNumericEdit.IIconClickedListener>(native, "iconClickedListener");

            // Starting from 9 with MaxValue 10, the first up click reaches 10 and the second is
            // held there. The up image is then disabled while the down image stays enabled.
            icons.OnUpClicked();
            icons.OnUpClicked();
            Assert.Equal(10m, edit.Value);
            Assert.Equal("10", native.Text);
            Assert.False(native.UpImageEnabled);
            Assert.True(native.DownImageEnabled);

            // With looping on, the up image is enabled again at the maximum. An up click wraps 10
            // to MinValue 0, and a down click wraps 0 back to 10.
            edit.AllowLooping = true;
            Assert.True(native.UpImageEnabled);
            icons.OnUpClicked();
            Assert.Equal(0m, edit.Value);
            icons.OnDownClicked();
            Assert.Equal(10m, edit.Value);
            Assert.Equal("10", native.Text);
        }

        [Fact]
        public void AThemeSwitchLeavesOneHandlerForANativeUpClick() {
            var edit = new NumericEdit { Value = 1, MinValue = 0, MaxValue = 10 };
            var page = new ContentPage { Content = edit };
            page.Resources.MergedDictionaries.Add(new LightTheme());
            NativeNumericEdit native = Render<NumericEditRenderer>(edit).Control;
            int clicks = 0;
            // The handler is attached after rendering and before the theme swap. One native up
            // click must step Value from 1 to 2 and raise UpIconClicked exactly once, so the swap
            // must not leave a second subscription on the native listener.
            edit.UpIconClicked += (s, e) => clicks++;
            page.Resources.MergedDictionaries.Clear();
            page.Resources.MergedDictionaries.Add(new DarkTheme());
            JavaHeap.PeerOf<NativeNumericEdit.IIconClickedListener>(native, "iconClickedListener").OnUpClicked();
            Assert.Equal(2m, edit.Value);
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void TextTypedNativelyReachesValue() {
            var edit = new NumericEdit { Value = 1, MaxValue = 50 };
            var renderer = Render<NumericEditRenderer>(edit);
            NativeNumericEdit native = renderer.Control;
            // The native decimal separator is set to a comma so that "12,5" parses as 12.5.
            // SetContentView places the renderer in an activity before any typed text is
            // delivered.
            JavaHeap.Set(native, "decimalSeparator", ',');
            new Android.App.Activity().SetContentView(renderer);
            var typed = JavaHeap.PeerOf<DevExpress.Xamarin.Android.Editors.IOnTextChangedListener>(native, "onTextChangedListener");

            typed.OnTextChanged(native, new Java.Lang.String("12,5"));
            Assert.Equal(12.5m, edit.Value);
            // Typed 75 exceeds MaxValue 50, so Value is clamped to 50 and the native text is
            // rewritten to "50".
            typed.OnTextChanged(native, new Java.Lang.String("75"));
            Assert.Equal(50m, edit.Value);
            Assert.Equal("50", native.Text);
        }

        [Fact]
        public void DateEditDateAndBoundsReachNativeAndAPickedDateComesBack() {
            var edit = new DateEdit { Date = new DateTime(2024, 5, 17), MinDate = new DateTime(2024, 1, 1), MaxDate = new DateTime(2024, 12, 31) };
            NativeDateEdit native = Render<DateEditRenderer>(edit).Control;
            Assert.Equal(new DateTime(2024, 5, 17), DateTimeUtils.FromJavaDate(native.Date));
            Assert.Equal(new DateTime(2024, 1, 1), DateTimeUtils.FromAndroid(native.MinDate));
            Assert.Equal(new DateTime(2024, 12, 31), DateTimeUtils.FromAndroid(native.MaxDate));

            var picked = new DateTime(2024, 8, 2).ToJavaDate();
            // The picked value reaches the listener both as a Java date and as separate fields.
            // The element's Date must equal the picked value.
            native.DateChangedListener.OnDateChanged(native, picked, 2024, 7, 2, 0, 0, 0);
            Assert.Equal(new DateTime(2024, 8, 2), edit.Date);
        }

        [Fact]
        public void TimeEditTimeReachesNativeInTwelveOrTwentyFourHourFormAndAPickedTimeComesBack() {
            var edit = new TimeEdit { Time = new DateTime(2024, 5, 17, 14, 30, 0), TimeFormatMode = TimeFormatMode.HourFormat24 };
            NativeTimeEdit native = Render<TimeEditRenderer>(edit).Control;
            // The native time is converted back with DateTimeUtils.FromJavaDate and must equal the
            // element's Time. TimeSpan carries only the time of day, 14:30.
            Assert.Equal(edit.Time, DateTimeUtils.FromJavaDate(native.Time));
            Assert.Equal(new TimeSpan(14, 30, 0), edit.TimeSpan);
            Assert.Equal(NativeTimeFormatMode.H24, native.TimeFormatMode);
            edit.TimeFormatMode = TimeFormatMode.HourFormat12;
            Assert.Equal(NativeTimeFormatMode.H12, native.TimeFormatMode);
            // The native display text is planted before Format changes. DisplayText equal to
            // "02:30 PM" afterwards shows that the element takes its display text from the native
            // control after a format change.
            JavaHeap.Set(native, "displayText", new Java.Lang.String("02:30 PM"));
            edit.Format = "hh:mm tt";
            Assert.Equal("02:30 PM", edit.DisplayText);

            var picked = new DateTime(2024, 5, 17, 9, 5, 0);
            // The native time field is set before the listener fires, matching what the native
            // editor holds after a pick. The element then takes both the full Time and the 9:05
            // TimeSpan.
            JavaHeap.Set(native, "time", picked.ToJavaDate());
            native.TimeChangedListener.OnTimeChanged(native, picked.ToJavaDate());
            Assert.Equal(picked, edit.Time);
            Assert.Equal(new TimeSpan(9, 5, 0), edit.TimeSpan);
        }

        [Fact]
        public void DateAndTimeIconHandlersAndCommandsSetAfterRenderingGetTheTaps() {
            // Each of the four taps comes from a freshly rendered element. Two attach a Clicked
            // handler and two set a Command, all after rendering, so a total of 4 shows that late
            // subscriptions reach the native icon listeners of both editors.
            int taps = 0;
            var date = new DateEdit();
            NativeDateEdit nativeDate = Render<DateEditRenderer>(date).Control;
            date.DateIconClicked += (s, e) => taps++;
            JavaHeap.PeerOf<DevExpress.Xamarin.Android.Editors.OnClickHandledListener>(nativeDate, "dateIconClickedListener").OnHandledClick(nativeDate);
            date = new DateEdit();
            nativeDate = Render<DateEditRenderer>(date).Control;
            date.DateIconCommand = new Command(() => taps++);
            JavaHeap.PeerOf<DevExpress.Xamarin.Android.Editors.OnClickHandledListener>(nativeDate, "dateIconClickedListener").OnHandledClick(nativeDate);

            var time = new TimeEdit();
            NativeTimeEdit nativeTime = Render<TimeEditRenderer>(time).Control;
            time.TimeIconClicked += (s, e) => taps++;
            JavaHeap.PeerOf<DevExpress.Xamarin.Android.Editors.OnClickHandledListener>(nativeTime, "timeIconClickedListener").OnHandledClick(nativeTime);
            time = new TimeEdit();
            nativeTime = Render<TimeEditRenderer>(time).Control;
            time.TimeIconCommand = new Command(() => taps++);
            JavaHeap.PeerOf<DevExpress.Xamarin.Android.Editors.OnClickHandledListener>(nativeTime, "timeIconClickedListener").OnHandledClick(nativeTime);
            Assert.Equal(4, taps);
        }

        [Fact]
        public void TimeEditSetToShowItsPickerOpensItWhenRendered() {
            NativeTimeEdit native = Render<TimeEditRenderer>(new TimeEdit { IsPickerShown = true }).Control;
            // JavaHeap.CallsOf lists the calls made on the native object. IsPickerShown set before
            // rendering must produce a showTimeDialog call.
            Assert.Contains(JavaHeap.CallsOf(native), c => c.Name == "showTimeDialog");
        }

        [Fact]
        public void FormsHandsThePlatformCultureServiceToWhoAsksForIt() {
            // After Forms.Init, DependencyService is expected to resolve IPlatformCultureService
            // to a PlatformCultureService.
            var service = DependencyService.Get<IPlatformCultureService>();
            Assert.IsType<PlatformCultureService>(service);
        }
    }
}
