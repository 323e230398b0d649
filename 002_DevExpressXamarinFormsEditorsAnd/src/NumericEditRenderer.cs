/*
 * Connects a shared NumericEdit element, its Manager, and a native Android numeric editor. Typed
 * text goes from the control into Manager.Text, and the Manager's TextChanged pushes its text back
 * into the control while keeping the caret in place. Element property changes are mirrored into
 * the Manager or the control, and the enabled state of the up and down icons is recomputed
 * whenever value, limits, looping or IsEnabled change. UpdateAll performs the full setup and
 * subscribes the native and Manager events, removing each first so a repeat run adds no
 * duplicates; Dispose removes them again. Icon clicks are forwarded to the controller.
 */
namespace DevExpress.XamarinForms.Editors.Android {
	using DevExpress.XamarinForms.Core;
	using DevExpress.XamarinForms.Editors.Themes;
	using System;
	using System.ComponentModel;
	using global::Android.Content;
	using global::Xamarin.Forms;
	using global::Xamarin.Forms.Platform.Android;
	using AndroidControl = DevExpress.Xamarin.Android.Editors.NumericEdit;
	using AndroidUpDownIconAlignment = DevExpress.Xamarin.Android.Editors.UpDownIconAlignment;


	/// <summary>
	/// Maps the shared alignment enum to the native one of the same member names.
	/// </summary>
	public static class ToAndroidExtensions {
		/// <summary>
		/// Any value other than the three listed members, such as a cast integer, throws
		/// NotImplementedException.
		/// </summary>
		public static AndroidUpDownIconAlignment ToAndroid(this UpDownIconAlignment alignment) {
			switch (alignment) {
				case UpDownIconAlignment.Start:
					return AndroidUpDownIconAlignment.Start;
				case UpDownIconAlignment.End:
					return AndroidUpDownIconAlignment.End;
				case UpDownIconAlignment.Both:
					return AndroidUpDownIconAlignment.Both;
			}
			throw new NotImplementedException($"Unexpected UpDownIconAlignment: {alignment}");
		}
	}
	class NumericEditRenderer : EditRendererBase<NumericEdit, AndroidControl, INumericEditController> {
		/// <summary>
		/// Zero means the control's default affix size and typeface have not been captured yet.
		/// </summary>
		float defaultAffixFontTextSize;
		global::Android.Graphics.Typeface defaultAffixTextTypeface;
		protected override bool RequiresInputModeChange { get { return true; } }
		public NumericEditRenderer(Context context) : base(context) { }
		protected override AndroidControl CreateNativeControl() {
			return new AndroidControl(Context);
		}
		protected override void OnElementChanged(ElementChangedEventArgs<NumericEdit> e) {
			base.OnElementChanged(e);
			// UpdateAll attaches each handler once per control and per element, so only the old
			// element's manager is detached here when the element is replaced.
			if(e.OldElement != null)
				e.OldElement.Manager.TextChanged -= OnManagerTextChanged;
		}
		/// <summary>
		/// Keeps the caret on the same character after the Manager rewrites the text.
		/// </summary>
		void OnManagerTextChanged(object sender, EventArgs e) {
			var selectionStart = Control.SelectionStart;
			var delta = Element.Manager.Text.IndexOf(Control.Text);
			Control.Text = Element.Manager.Text;
			// Example: control text "12", Manager text "$12", caret at 2; IndexOf gives 1, so the
			// caret moves to 3. When the old text is not found (-1) or starts at 0, the caret
			// stays put, clamped to the new length: "1234" with caret 4 becoming "12" gives caret
			// 2.
			if(delta > 0)
				Control.SetSelection(delta + selectionStart);
			else
				Control.SetSelection(Element.Manager.Text.Length < selectionStart ? Element.Manager.Text.Length : selectionStart);
		}
		protected override void HandleFocusChange(bool hasFocus) {
			base.HandleFocusChange(hasFocus);
			// The Manager learns the focus state before the selection is changed.
			Element.Manager.IsFocused = hasFocus;
			if(hasFocus) {
				// SelectValueOnFocus selects all text; otherwise, when a display format is set,
				// the caret is placed at the end.
				if(Element.SelectValueOnFocus)
					Control.SelectAll();
				else if(!string.IsNullOrEmpty(Element.DisplayFormat))
					Control.SetSelection(Control.Text.Length);
				Control.ShowKeyboard();
			}
		}
		void TextChanged(object sender, Xamarin.Android.Editors.TextChangedEventArgs e) {
			Element.Manager.Text = e.Text.ToString();
			UpdateUpDownIconsEnabled();
		}
		void UpdateUpDownIconsEnabled() {
			// Example: with Value equal to MaxValue and AllowLooping false, the up icon is
			// disabled; with looping on it stays enabled. A disabled element disables both icons.
			Control.UpImageEnabled = (Element.Value != Element.MaxValue || Element.AllowLooping) && Element.IsEnabled;
			Control.DownImageEnabled = (Element.Value != Element.MinValue || Element.AllowLooping) && Element.IsEnabled;
		}
		/// <summary>
		/// Handled cases return without calling the base; only IsEnabled calls the base itself
		/// before recomputing icon state, and unmatched properties reach the base below.
		/// </summary>
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(NumericEdit.AllowNullValue):
					Element.Manager.AllowNullValue = Element.AllowNullValue;
					return;
				case nameof(NumericEdit.SelectValueOnFocus):
					Control.SetSelectAllOnFocus(Element.SelectValueOnFocus);
					return;
				case nameof(NumericEdit.DisplayFormat):
					Element.Manager.DisplayFormat = Element.DisplayFormat;
					// Rebuilds the shown text after the Manager receives the new format.
					SetDisplayTextFromNative();
					return;
				case nameof(NumericEdit.AllowLooping):
					Element.Manager.AllowLooping = Element.AllowLooping;
					UpdateUpDownIconsEnabled();
					return;
				case nameof(NumericEdit.MaxDecimalDigitCount):
					Control.MaxDecimalDigitCount = Element.MaxDecimalDigitCount;
					return;
				case nameof(NumericEdit.Value):
					Element.Manager.Value = Element.Value;
					UpdateUpDownIconsEnabled();
					return;
				case nameof(NumericEdit.MinValue):
					Element.Manager.MinValue = Element.MinValue;
					UpdateUpDownIconsEnabled();
					return;
				case nameof(NumericEdit.MaxValue):
					Element.Manager.MaxValue = Element.MaxValue;
					UpdateUpDownIconsEnabled();
					return;
				case nameof(NumericEdit.UpDownIconAlignment):
					UpdateUpDownIconAlignment();
					return;
				case nameof(NumericEdit.UpIcon):
					UpdateUpIcon();
					return;
				case nameof(NumericEdit.DownIcon):
					UpdateDownIcon();
					return;
				case nameof(NumericEdit.IsUpDownIconVisible):
					UpdateUpIconVisibility();
					UpdateDownIconVisibility();
					return;
				case nameof(NumericEdit.DownIconColor):
					UpdateDownIconColor();
					return;
				case nameof(NumericEdit.UpIconColor):
					UpdateUpIconColor();
					return;
				case nameof(NumericEdit.IsReadOnly):
					UpdateReadOnly();
					return;
				case nameof(NumericEdit.IsEnabled):
					// The base handles the enabled change first; then the up and down icons follow
					// it.
					base.OnElementPropertyChanged(sender, e);
					UpdateUpDownIconsEnabled();
					return;
				case nameof(NumericEdit.Prefix):
					UpdatePrefix();
					return;
				case nameof(NumericEdit.Suffix):
					UpdateSuffix();
					return;
				case nameof(NumericEdit.AffixIndent):
					UpdateAffixIndent();
					return;
				// All three font properties rebuild the affix font as one unit.
				case nameof(NumericEdit.AffixFontAttributes):
				case nameof(NumericEdit.AffixFontSize):
				case nameof(NumericEdit.AffixFontFamily):
					UpdateAffixFont();
					return;
				case nameof(NumericEdit.AffixColor):
					UpdateAffixColor();
					return;
				case nameof(NumericEdit.DisabledAffixColor):
					UpdateDisabledAffixColor();
					return;
			}
			base.OnElementPropertyChanged(sender, e);
		}
		protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
			switch(e.IconType) {
				case IconType.IncValue:
					UpdateUpIcon();
					return;
				case IconType.DecValue:
					UpdateDownIcon();
					return;
				default:
					base.OnIconPropertyChanged(sender, e);
					return;
			}
		}
		void UpdateReadOnly() {
			Control.ReadOnly = Element.IsReadOnly;
		}
		void UpdateUpIconVisibility() {
			Control.UpIconVisible = Element.IsUpDownIconVisible;
			// Icon visibility changes the control's size, so the element is told to remeasure.
			Element.NativeSizeChanged();
		}
		void UpdateDownIconVisibility() {
			Control.DownIconVisible = Element.IsUpDownIconVisible;
			Element.NativeSizeChanged();
		}
		void UpdateUpIcon() {
			UpdateIconCore(Element.UpIcon, d => {
				Control.UpIcon = d;
				UpdateUpIconVisibility();
			});
		}
		void UpdateDownIcon() {
			UpdateIconCore(Element.DownIcon, d => {
				Control.DownIcon = d;
				UpdateDownIconVisibility();
			});
		}
		void UpdateUpDownIconAlignment() {
			Control.UpDownIconAlignment = Element.UpDownIconAlignment.ToAndroid();
		}
		protected override void UpdateAll() {
			base.UpdateAll();
			UpdateUpDownIconAlignment();
			// A custom icon starts hidden; the callback in UpdateUpIcon restores visibility once
			// UpdateIconCore supplies the drawable.
			if(Element.UpIcon != null)
				Control.UpIconVisible = false;
			else
				UpdateUpIconVisibility();
			if(Element.DownIcon != null)
				Control.DownIconVisible = false;
			else
				UpdateDownIconVisibility();
			UpdateUpIcon();
			UpdateDownIcon();
			UpdateReadOnly();
			UpdateUpDownIconsEnabled();
			UpdatePrefix();
			UpdateSuffix();
			UpdateAffixIndent();
			UpdateAffixFont();
			UpdateAffixColor();
			UpdateDisabledAffixColor();
			Control.SetSelectAllOnFocus(Element.SelectValueOnFocus);
			// Native events are subscribed only after the initial visual setup, so that setup
			// raises no text callbacks into the manager. UpdateAll runs again on a theme switch, so
			// each handler is removed before it is added.
			Control.TextChanged -= TextChanged;
			Control.TextChanged += TextChanged;
			Control.UpClicked -= UpClicked;
			Control.UpClicked += UpClicked;
			Control.DownClicked -= DownClicked;
			Control.DownClicked += DownClicked;
			Control.ClearClicked -= ClearClicked;
			Control.ClearClicked += ClearClicked;
			// These Manager values are set before the Manager's TextChanged handler is attached
			// below, so any text they produce reaches the control once, through the assignment on
			// the last line.
			Element.Manager.AllowNullValue = Element.AllowNullValue;
			Element.Manager.AllowLooping = Element.AllowLooping;
			Element.Manager.Value = Element.Value;
			Element.Manager.MinValue = Element.MinValue;
			Element.Manager.MaxValue = Element.MaxValue;
			Control.MaxDecimalDigitCount = Element.MaxDecimalDigitCount;
			Element.Manager.DisplayFormat = Element.DisplayFormat;
			Element.Manager.TextChanged -= OnManagerTextChanged;
			Element.Manager.TextChanged += OnManagerTextChanged;
			Control.Text = Element.Manager.Text;
		}
		protected override void OnAttachedToWindow() {
			base.OnAttachedToWindow();
			// The decimal separator is read from the native control when it is attached to a
			// window and handed to the Manager.
			Element.Manager.DecimalSeparator = Control.DecimalSeparator.ToString();
		}
		protected override void UpdateIconsColors() {
			base.UpdateIconsColors();
			UpdateDownIconColor();
			UpdateUpIconColor();
		}
		protected override void UpdateDisabledIconsColor() {
			base.UpdateDisabledIconsColor();
			Control.DisabledDownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, Color.Default);
			Control.DisabledUpIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, Color.Default);
		}
		void ClearClicked(object sender, EventArgs e) {
			Controller.SendClearIconClicked();
		}
		public void DownClicked(object sender, EventArgs e) {
			Controller.SendDownIconClicked();
		}
		public void UpClicked(object sender, EventArgs e) {
			Controller.SendUpIconClicked();
		}
		protected override void Dispose(bool disposing) {
			// The native handlers are removed only when a control exists.
			if(Control != null) {
				Control.TextChanged -= TextChanged;
				Control.UpClicked -= UpClicked;
				Control.DownClicked -= DownClicked;
				Control.ClearClicked -= ClearClicked;
			}
			Element.Manager.TextChanged -= OnManagerTextChanged;
			base.Dispose(disposing);
		}
		void UpdateAffixFont() {
			// The font size comes from the theme's actual affix size.
			var customfont = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.DefaultThemeStyle.ActualAffixFontSize);
			// Example: with the default font and no sizes captured yet, nothing changes and the
			// control keeps its own affix font.
			if(customfont == Font.Default && defaultAffixFontTextSize == 0) return;
			// The first custom font captures the control's typeface and size, so a later return to
			// Font.Default can restore them in pixel units.
			if(defaultAffixFontTextSize == 0) {
				defaultAffixTextTypeface = Control.AffixTypeface;
				defaultAffixFontTextSize = Control.AffixTextSize;
			}
			if(customfont == Font.Default) {
				Control.AffixTypeface = defaultAffixTextTypeface;
				Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Px, (float)defaultAffixFontTextSize);
			}
			else {
				Control.AffixTypeface = customfont.ToTypeface();
				// Custom sizes are applied in scaled pixels.
				Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Sp, customfont.ToScaledPixel());
			}
			Element.NativeSizeChanged();
		}
		void UpdateAffixIndent() {
			// The indent comes from the theme and is applied in density-independent pixels.
			Control.SetAffixIndent((float)Element.DefaultThemeStyle.ActualAffixIndent, global::Android.Util.ComplexUnitType.Dip);
			Element.NativeSizeChanged();
		}
		void UpdatePrefix() {
			Control.Prefix = Element.Prefix;
			Element.NativeSizeChanged();
		}
		void UpdateSuffix() {
			Control.Suffix = Element.Suffix;
			Element.NativeSizeChanged();
		}
		void UpdateAffixColor() {
			// The affix colors come only from the theme style.
			Control.AffixColor = (int)Element.DefaultThemeStyle.ActualAffixColor.ToAndroid();
		}
		void UpdateDisabledAffixColor() {
			Control.DisabledAffixColor = (int)Element.DefaultThemeStyle.ActualDisabledAffixColor.ToAndroid();
		}
		void UpdateDownIconColor() {
			Control.DownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, Element.DownIconColor);
		}
		void UpdateUpIconColor() {
			Control.UpIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, Element.UpIconColor);
		}
	}
}
