/*
 * Connects a shared DateEdit element to a native Android date editor in both directions. Element
 * property changes are dispatched by name to Update methods that push values onto the native
 * control. Native date, min, max and dialog-state events are written back to the element through
 * SetValueFromRenderer. UpdateAll applies every setting at once, with min and max before the date.
 * One formatter instance is reused for every display format, and one icon listener is attached
 * only while the controller reports a date icon handler.
 */
namespace DevExpress.XamarinForms.Editors.Android {
	using System;
	using System.ComponentModel;
	using global::Android.Content;
	using AndroidX.Fragment.App;
	using JavaUtils = Java.Util;
	using global::Xamarin.Forms;
	using AndroidControl = DevExpress.Xamarin.Android.Editors.DateEdit;
	class DateEditRenderer : EditRendererBase<DateEdit, AndroidControl, IDateEditController> {
		DevExpress.Xamarin.Android.Editors.OnClickHandledListener dateIconClickedListener;
		DateTimeFormatter dateTimeFormatter = new DateTimeFormatter();
		public DateEditRenderer(Context context) : base(context) {
			// Created once and reused; UpdateDateIconClickListener attaches it to the control or
			// detaches it by passing null.
			dateIconClickedListener = new IconClickedListener(() => Controller.SendDateIconClicked());
		}
		protected override AndroidControl CreateNativeControl() {
			var androidControl = new AndroidControl(Context);
			// The null-conditional gives a null fragment manager when no activity is found, but
			// the cast throws if the activity is not a FragmentActivity.
			androidControl.FragmentManager = ((FragmentActivity)ContextUtils.GetActivity(Context))?.SupportFragmentManager;
			androidControl.DateChanged += OnNativeDateChanged;
			androidControl.MinDateChanged += OnNativeMinDateChanged;
			androidControl.MaxDateChanged += OnNativeMaxDateChanged;
			androidControl.DialogStateChange += OnDialogStateChanged;
			return androidControl;
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				// Removes exactly the four handlers added in CreateNativeControl.
				Control.DateChanged -= OnNativeDateChanged;
				Control.MinDateChanged -= OnNativeMinDateChanged;
				Control.MaxDateChanged -= OnNativeMaxDateChanged;
				Control.DialogStateChange -= OnDialogStateChanged;
			}
			base.Dispose(disposing);
		}
		void OnDialogStateChanged(object sender, DevExpress.Xamarin.Android.Editors.DialogStateChangedEventArgs e) {
			((IElementController)Controller).SetValueFromRenderer(DateEdit.IsPickerShownProperty, e.IsDialogShown);
		}
		void OnNativeMaxDateChanged(object sender, DevExpress.Xamarin.Android.Editors.DateEdit.MaxDateChangedEventArgs e) {
			SetMaxDateFromNative();
		}
		void OnNativeMinDateChanged(object sender, DevExpress.Xamarin.Android.Editors.DateEdit.MinDateChangedEventArgs e) {
			SetMinDateFromNative();
		}
		void OnNativeDateChanged(object sender, DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs e) {
			// A null native date clears the element's date; otherwise the Java date's millisecond
			// time is converted with FromAndroid.
			if(e.Date != null)
				SetDateFromNative(DateTimeUtils.FromAndroid(e.Date.Time));
			else
				SetDateFromNative(null);
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(DateEdit.Date):
					UpdateDate();
					break;
				case nameof(DateEdit.MinDate):
					UpdateMinDate();
					break;
				case nameof(DateEdit.MaxDate):
					UpdateMaxDate();
					break;
				case nameof(DateEdit.DateIcon):
					UpdateDateIcon();
					break;
				case nameof(DateEdit.IsDateIconVisible):
					UpdateDateIconVisibility();
					break;
				case nameof(Element.DateIconColor):
					UpdateDateIconColor();
					break;
				case nameof(DateEdit.DisplayFormat):
					UpdateFormat();
					// Runs after UpdateFormat so the shown text is rebuilt with the new formatter,
					// or with none if the format was cleared.
					SetDisplayTextFromNative();
					break;
				case nameof(DateEdit.IsPickerShown):
					UpdateDialogState();
					break;
				case nameof(DateEdit.DateIconCommand):
					UpdateDateIconClickListener();
					break;
			}
			base.OnElementPropertyChanged(sender, e);
		}
		protected override void IconClickedHandlerChanged(object sender, IconClickedEventArgs e) {
			// Only the date icon is handled here; every other icon type falls through to the base
			// renderer.
			if(e.IconType == IconType.Date)
				UpdateDateIconClickListener();
			else
				base.IconClickedHandlerChanged(sender, e);
		}
		protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
			switch(e.IconType) {
				case IconType.Date:
					UpdateDateIcon();
					return;
			}
			base.OnIconPropertyChanged(sender, e);
		}
		protected override void UpdateAll() {
			base.UpdateAll();
			UpdateMinDate();
			UpdateMaxDate();
			// If Date was never set on the element, the element receives null from the renderer
			// and the display text is refreshed, instead of pushing a value to the control.
			var isDateSet = Element.IsSet(DateEdit.DateProperty);
			if(isDateSet)
				UpdateDate();
			else
				SetDateFromNative(null);
			// A custom icon starts hidden; the callback in UpdateDateIcon, run when UpdateIconCore
			// supplies the drawable, restores visibility from IsDateIconVisible.
			if(Element.DateIcon != null)
				Control.DateIconVisible = false;
			else
				UpdateDateIconVisibility();
			UpdateDateIcon();
			UpdateDateIconClickListener();
			UpdateFormat();
			// The dialog is shown or hidden only when IsPickerShown was set explicitly, so a
			// default value opens or closes nothing.
			if(Element.IsSet(DateEdit.IsPickerShownProperty))
				UpdateDialogState();
		}
		protected override void UpdateIconsColors() {
			base.UpdateIconsColors();
			UpdateDateIconColor();
		}
		protected override void UpdateDisabledIconsColor() {
			base.UpdateDisabledIconsColor();
			Control.DisabledDateIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, Color.Default);
		}
		void UpdateDate() {
			if(Element.Date.HasValue) {
				Control.Date = DateTimeUtils.ToJavaDate(Element.Date.Value);
			}
			else {
				Control.Date = null;
			}
		}
		void UpdateMinDate() {
			Control.MinDate = Element.MinDate.ToAndroid();
		}
		void UpdateMaxDate() {
			Control.MaxDate = Element.MaxDate.ToAndroid();
		}
		void UpdateDateIcon() {
			UpdateIconCore(Element.DateIcon, d => {
				Control.DateIcon = d;
				UpdateDateIconVisibility();
			});
		}
		void UpdateDateIconClickListener() {
			// With no handler the listener is null, which removes any listener attached earlier.
			var dateIconClickListener = Controller.HasDateIconClickedHandler ? dateIconClickedListener : null;
			Control.SetDateIconClickedListener(dateIconClickListener);
		}
		void UpdateFormat() {
			// A null or empty format removes the formatter; otherwise the shared formatter gets
			// the new format string and is assigned again.
			if(!string.IsNullOrEmpty(Element.DisplayFormat)) {
				dateTimeFormatter.FormatString = Element.DisplayFormat;
				Control.Formatter = dateTimeFormatter;
			}
			else {
				Control.Formatter = null;
			}
		}
		void UpdateDateIconVisibility() {
			Control.DateIconVisible = Element.IsDateIconVisible;
		}
		void UpdateDialogState() {
			if(Element.IsPickerShown) {
				Control.ShowDateDialog();
			}
			else {
				Control.HideDateDialog();
			}
		}
		/// <summary>
		/// The display text is refreshed before the element value is written.
		/// </summary>
		void SetDateFromNative(DateTime? date) {
			SetDisplayTextFromNative();
			DateTime? dt = null;
			if(date.HasValue)
				dt = date.Value;
			((IElementController)Controller).SetValueFromRenderer(DateEdit.DateProperty, dt);
		}
		void SetMinDateFromNative() {
			// Reads the bound back from the control rather than from the event arguments.
			var dt = DateTimeUtils.FromAndroid(Control.MinDate);
			((IElementController)Controller).SetValueFromRenderer(DateEdit.MinDateProperty, dt);
		}
		void SetMaxDateFromNative() {
			var dt = DateTimeUtils.FromAndroid(Control.MaxDate);
			((IElementController)Controller).SetValueFromRenderer(DateEdit.MaxDateProperty, dt);
		}
		void UpdateDateIconColor() {
			Control.DateIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, Element.DateIconColor);
		}
	}
}
