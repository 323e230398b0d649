/*
 * Renders the cross-platform TimeEdit as the native Android TimeEdit, keeping Time, TimeSpan,
 * IsPickerShown and the display text in step with the native control. Model changes come in
 * through UpdateAll and OnElementPropertyChanged, while native time and dialog changes flow back
 * through event handlers that write via SetValueFromRenderer. Time, a nullable DateTime, and
 * TimeSpan are two views of one value, so setting either updates the other, and equality checks
 * prevent redundant writes. DateTimeFormatter adapts a .NET format string to the native formatter
 * interface.
 */
using System;
using System.ComponentModel;
using Android;
using AndroidX.Fragment.App;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XFCore = DevExpress.XamarinForms.Core;

namespace DevExpress.XamarinForms.Editors.Android {
    class TimeEditRenderer : EditRendererBase<TimeEdit, DevExpress.Xamarin.Android.Editors.TimeEdit, ITimeEditController> {
        OnClickHandledListener timeIconClickedListener;
        DateTimeFormatter timeFormatter = new DateTimeFormatter();

        public TimeEditRenderer(global::Android.Content.Context context) : base(context) {
            // One listener instance is built here; UpdateTimeIconClickListener attaches or
            // detaches it depending on whether a handler exists.
            timeIconClickedListener = new IconClickedListener(() => Controller.SendTimeIconClicked());
        }

        #region Create & Dispose Control
        protected override DevExpress.Xamarin.Android.Editors.TimeEdit CreateNativeControl() {
            DevExpress.Xamarin.Android.Editors.TimeEdit native = new DevExpress.Xamarin.Android.Editors.TimeEdit(Context);
            // The host activity is cast directly to FragmentActivity to get the picker's fragment
            // manager; when no activity is found, FragmentManager stays null.
            native.FragmentManager = ((FragmentActivity)ContextUtils.GetActivity(Context))?.SupportFragmentManager;
            native.TimeChanged += OnNativeTimeChanged;
            native.DialogStateChange += OnDialogStateChanged;
            return native;
        }
        protected override void Dispose(bool disposing) {
            if(disposing) {
                // Unhooks the two handlers subscribed in CreateNativeControl.
                Control.TimeChanged -= OnNativeTimeChanged;
                Control.DialogStateChange -= OnDialogStateChanged;
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Mirrors the native dialog's visibility into IsPickerShown.
        /// </summary>
        void OnDialogStateChanged(object sender, DialogStateChangedEventArgs e) {
            ((IElementController)Controller).SetValueFromRenderer(TimeEdit.IsPickerShownProperty, e.IsDialogShown);
        }
        void OnNativeTimeChanged(object sender, DevExpress.Xamarin.Android.Editors.TimeEdit.TimeChangedEventArgs e) {
            SetTimeFromNative();
        }
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "Time":
                    UpdateTime();
                    break;
                case "TimeSpan":
                    UpdateTimeSpan();
                    break;
                case "TimeIcon":
                    UpdateTimeIcon();
                    break;
                // Format mode and Format change how the time reads, so after each of them the
                // display text is refreshed from the native control.
                case "TimeFormatMode":
                    UpdateTimeFormatMode();
                    SetDisplayTextFromNative();
                    break;
                case "IsTimeIconVisible":
                    UpdateTimeIconVisibility();
                    break;
                case "TimeIconColor":
                    UpdateTimeIconColor();
                    break;
                case "Format":
                    UpdateFormat();
                    SetDisplayTextFromNative();
                    break;
                case "IsPickerShown":
                    UpdateDialogState();
                    break;
                case "TimeIconCommand":
                    UpdateTimeIconClickListener();
                    break;
                default:
                    base.OnElementPropertyChanged(sender, e);
                    break;
            }
        }
        protected override void IconClickedHandlerChanged(object sender, IconClickedEventArgs e) {
            if(e.IconType == IconType.Time) UpdateTimeIconClickListener();
            else base.IconClickedHandlerChanged(sender, e);
        }
        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            if(e.IconType == IconType.Time) UpdateTimeIcon();
            else base.OnIconPropertyChanged(sender, e);
        }

        /// <summary>
        /// Applies the full model state. When both Time and TimeSpan are set, UpdateTimeSpan runs
        /// last, so the time derived from TimeSpan is what remains. When neither is set, the model
        /// takes the native control's current time instead.
        /// </summary>
        protected override void UpdateAll() {
            base.UpdateAll();
            bool hasTime = Element.IsSet(TimeEdit.TimeProperty);
            bool hasTimeSpan = Element.IsSet(TimeEdit.TimeSpanProperty);
            if(hasTime) UpdateTime();
            if(hasTimeSpan) UpdateTimeSpan();
            if(!hasTime && !hasTimeSpan) SetTimeFromNative();
            UpdateTimeFormatMode();
            // A custom icon keeps the built-in icon hidden until the UpdateTimeIcon callback
            // assigns it and reapplies IsTimeIconVisible.
            if(Element.TimeIcon != null) {
                Control.TimeIconVisible = false;
            } else {
                UpdateTimeIconVisibility();
            }
            UpdateTimeIcon();
            UpdateTimeIconClickListener();
            UpdateFormat();
            // The picker is opened or closed here only when IsPickerShown has been set.
            if(Element.IsSet(TimeEdit.IsPickerShownProperty)) UpdateDialogState();
        }

        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateTimeIconColor();
        }
        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            Control.DisabledTimeIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, Color.Default);
        }
        /// <summary>
        /// A mode not listed here leaves the native setting unchanged.
        /// </summary>
        void UpdateTimeFormatMode() {
            switch(Element.TimeFormatMode) {
                case TimeFormatMode.Auto:
                    Control.TimeFormatMode = DevExpress.Xamarin.Android.Editors.TimeFormatMode.Auto;
                    break;
                case TimeFormatMode.HourFormat12:
                    Control.TimeFormatMode = DevExpress.Xamarin.Android.Editors.TimeFormatMode.H12;
                    break;
                case TimeFormatMode.HourFormat24:
                    Control.TimeFormatMode = DevExpress.Xamarin.Android.Editors.TimeFormatMode.H24;
                    break;
                default:
                    break;
            }
        }
        void UpdateTimeIcon() {
            UpdateIconCore(Element.TimeIcon, d => {
                Control.TimeIcon = d;
                UpdateTimeIconVisibility();
            });
        }
        void UpdateTimeIconClickListener() {
            // The shared listener is attached only when a time-icon handler exists; otherwise
            // passing null detaches it.
            OnClickHandledListener listener = Controller.HasTimeIconClickedHandler ? timeIconClickedListener : null;
            Control.SetTimeIconClickedListener(listener);
        }
        void UpdateFormat() {
            // A non-empty Format reuses the single timeFormatter instance; a null or empty Format
            // clears the native formatter.
            if(!string.IsNullOrEmpty(Element.Format)) {
                timeFormatter.FormatString = Element.Format;
                Control.Formatter = timeFormatter;
            } else {
                Control.Formatter = null;
            }
        }
        void UpdateTimeIconVisibility() {
            Control.TimeIconVisible = Element.IsTimeIconVisible;
        }
        void UpdateTime() {
            // TimeSpan is synced before the native control, so the model holds both views before
            // OnTimeChanged is raised. SetTimeValue and SetTimeSpanValue write only when the value
            // differs, so a TimeSpan change caused here finds Time already equal and writes
            // nothing back.
            SetTimeSpanValue(XFCore.DateTimeConverter.TimeSpanFromTime(Element.Time));
            Control.Time = DateTimeUtils.ToJavaDate(Element.Time);
            Element.OnTimeChanged();
        }
        void UpdateTimeSpan() {
            // The new DateTime is derived from TimeSpan together with the current Time, then
            // pushed to the model and the native control.
            DateTime? time = XFCore.DateTimeConverter.TimeFromTimeSpan(Element.TimeSpan, Element.Time);
            SetTimeValue(time);
            Control.Time = DateTimeUtils.ToJavaDate(time);
            Element.OnTimeChanged();
        }
        void SetTimeFromNative() {
            // The display text is refreshed even when the time is unchanged; the model is updated
            // and OnTimeChanged raised only when the native time differs from Time.
            SetDisplayTextFromNative();
            DateTime? time = DateTimeUtils.FromJavaDate(Control.Time);
            if(Element.Time == time) return;
            SetTimeValue(time);
            SetTimeSpanValue(XFCore.DateTimeConverter.TimeSpanFromTime(time));
            Element.OnTimeChanged();
        }
        void SetTimeSpanValue(TimeSpan? timeSpan) {
            if(Element.TimeSpan != timeSpan) ((IElementController)Controller).SetValueFromRenderer(TimeEdit.TimeSpanProperty, timeSpan);
        }
        void SetTimeValue(DateTime? time) {
            if(Element.Time != time) ((IElementController)Controller).SetValueFromRenderer(TimeEdit.TimeProperty, time);
        }
        void UpdateDialogState() {
            // Opens or closes the native time dialog to match IsPickerShown.
            if(Element.IsPickerShown) Control.ShowTimeDialog();
            else Control.HideTimeDialog();
        }

        void UpdateTimeIconColor() {
            // GetNativeColor receives both the theme's ActualIconColor and the element's
            // TimeIconColor.
            Control.TimeIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, Element.TimeIconColor);
        }
    }
    public class DateTimeFormatter : Java.Lang.Object, IDateTimeFormatter {
        public string FormatString { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }

        public Java.Lang.ICharSequence FormatDateFormatted(Java.Util.Date value, int year, int month, int dayOfMonth, int hour, int minute, int second) {
            // The month arrives zero-based, as in Java calendars, so 1 is added; for example,
            // month 0 builds January.
            DateTime time = new DateTime(year, month + 1, dayOfMonth, hour, minute, second);
            string displayText = XFCore.Utils.DisplayTextHelper.Instance.GetDisplayText(FormatString, time);
            return new Java.Lang.String(displayText);
        }
        public Java.Lang.ICharSequence FormatTimeFormatted(Java.Util.Date value) {
            // A null native date is formatted as default(DateTime) through GetValueOrDefault.
            DateTime dateTime = DateTimeUtils.FromJavaDate(value).GetValueOrDefault();
            string displayText = XFCore.Utils.DisplayTextHelper.Instance.GetDisplayText(FormatString, dateTime);
            return new Java.Lang.String(displayText);
        }
    }
}
