namespace DevExpress.XamarinForms.Editors.Android {
#if !NO_EDITORS
	using System.ComponentModel;
	using DevExpress.Xamarin.Android.Editors;
	using DevExpress.XamarinForms.Core;
	using DevExpress.XamarinForms.Core.Native;
	using global::Xamarin.Forms;
	using global::Xamarin.Forms.Platform.Android;
	using EditDisplayTextProvider = DevExpress.XamarinForms.Editors.Android.DisplayTextProvider;

	internal class TextEditRenderer : TextEditRendererBase<DevExpress.XamarinForms.Editors.TextEdit, DevExpress.Xamarin.Android.Editors.TextEdit, IEditController> {
		float defaultAffixFontTextSize;
		global::Android.Graphics.Typeface defaultAffixTextTypeface;

		public TextEditRenderer(global::Android.Content.Context context) : base(context) {
		}

		protected override DevExpress.Xamarin.Android.Editors.TextEdit CreateNativeControl() {
			return new DevExpress.Xamarin.Android.Editors.TextEdit(Context) {
				DisplayTextProvider = new EditDisplayTextProvider()
			};
		}

		protected override void OnElementChanged(ElementChangedEventArgs<DevExpress.XamarinForms.Editors.TextEdit> e) {
			if(e.OldElement == null) {
				defaultAffixFontTextSize = 0;
			}
			base.OnElementChanged(e);
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "DisplayFormat":
					UpdateDisplayFormat();
					SetDisplayTextFromNative();
					break;
				case "Mask":
					UpdateMask();
					SetDisplayTextFromNative();
					break;
				case "MaskPlaceholderChar":
					UpdateMaskPlaceholderChar();
					SetDisplayTextFromNative();
					break;
				case "Prefix":
					UpdatePrefix();
					break;
				case "Suffix":
					UpdateSuffix();
					break;
				case "AffixIndent":
					UpdateAffixIndent();
					break;
				case "AffixFontAttributes":
				case "AffixFontSize":
				case "AffixFontFamily":
					UpdateAffixFont();
					break;
				case "AffixColor":
					UpdateAffixColor();
					break;
				case "DisabledAffixColor":
					UpdateDisabledAffixColor();
					break;
				default:
					base.OnElementPropertyChanged(sender, e);
					break;
			}
		}

		protected override void UpdateAll() {
			base.UpdateAll();
			UpdateDisplayFormat();
			UpdateMask();
			UpdateMaskPlaceholderChar();
			UpdatePrefix();
			UpdateSuffix();
			UpdateAffixIndent();
			UpdateAffixFont();
			UpdateAffixColor();
			UpdateDisabledAffixColor();
		}
		void UpdateMask() {
			Control.Mask = Element.Mask;
		}
		void UpdateMaskPlaceholderChar() {
			Control.MaskPlaceholderChar = Element.MaskPlaceholderChar;
		}
		void UpdateDisplayFormat() {
			Control.DisplayFormat = Element.DisplayFormat;
		}
		void UpdateAffixFont() {
			var font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.DefaultThemeStyle.ActualAffixFontSize);
			if(font == Font.Default && defaultAffixFontTextSize == 0)
				return;
			if(defaultAffixFontTextSize == 0) {
				defaultAffixTextTypeface = Control.AffixTypeface;
				defaultAffixFontTextSize = Control.AffixTextSize;
			}
			if(font == Font.Default) {
				Control.AffixTypeface = this.defaultAffixTextTypeface;
				Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Px, defaultAffixFontTextSize);
			} else {
				Control.AffixTypeface = font.ToTypeface();
				Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Sp, font.ToScaledPixel());
			}
			Element.NativeSizeChanged();
		}
		void UpdateAffixIndent() {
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
			Control.AffixColor = (int)Element.DefaultThemeStyle.ActualAffixColor.ToAndroid();
		}
		void UpdateDisabledAffixColor() {
			Control.DisabledAffixColor = (int)Element.DefaultThemeStyle.ActualDisabledAffixColor.ToAndroid();
		}
	}
	internal partial class TextEditRendererBase<TEditElement, TEditControl, TController> : EditRendererBase<TEditElement, TEditControl, TController>,
		IOnTextChangedListener where TEditElement : DevExpress.XamarinForms.Editors.TextEditBase, TController where TEditControl : DevExpress.Xamarin.Android.Editors.TextEditBase where TController : IEditController {
		bool cursorPositionChangePending;
		bool selectionChangePending;
		bool isSelectionSettingFromNative;

		protected override bool RequiresInputModeChange { get { return true; } }

		public TextEditRendererBase(global::Android.Content.Context context) : base(context) { }

		protected override void OnElementChanged(ElementChangedEventArgs<TEditElement> e) {
			base.OnElementChanged(e);
			if(e.OldElement == null) {
				Control.SelectionChanged += OnSelectionChanged;
				Control.OnTextChangedListener = this;
				Controller.IconClickedHandlerChanged += IconClickedHandlerChanged;
			} else {
				e.OldElement.SelectionSet -= OnSelectionSet;
			}
			if(e.NewElement != null) {
				e.NewElement.SelectionSet += OnSelectionSet;
			}
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "Keyboard":
					UpdateKeyboard();
					break;
				case "MaxCharacterCountOverflowMode":
					UpdateLimitTextByMaxCharacterCount();
					break;
				case "IsReadOnly":
					UpdateReadOnly();
					break;
				case "CursorPosition":
					UpdateCursorPosition();
					break;
				case "SelectionStart":
				case "SelectionLength":
					UpdateSelection();
					break;
				case "Text":
					UpdateText();
					break;
				case "MaxCharacterCount":
					UpdateMaxCharacterCount();
					break;
				case "CharacterCounterIndent":
					UpdateCharacterCounterIndent();
					break;
				default:
					base.OnElementPropertyChanged(sender, e);
					break;
			}
		}

		protected override void HandleFocusChange(bool hasFocus) {
			base.HandleFocusChange(hasFocus);
			if(hasFocus)
				Control.ShowKeyboard();
		}
		void UpdateText() {
			Control.Text = Element.Text == null ? string.Empty : Element.Text;
			Element.NativeSizeChanged();
		}
		void UpdateMaxCharacterCount() {
			Control.CharactersCount = Element.MaxCharacterCount;
			Element.NativeSizeChanged();
		}
		void UpdateLimitTextByMaxCharacterCount() {
			Control.LimitTextByCharactersCount = Element.MaxCharacterCountOverflowMode == OverflowMode.LimitInput;
		}
		void UpdateReadOnly() {
			Control.ReadOnly = Element.IsReadOnly;
		}
		void UpdateCursorPosition() {
			if(isSelectionSettingFromNative) return;
			try {
				if(Element != null && !Element.IsReadOnly && (!Element.SelectionOnFocus || Control.RequestFocus())) {
					int cursorPosition = Element.CursorPosition;
					Control.SetSelection(cursorPosition, cursorPosition); 
				}
			} finally {
				cursorPositionChangePending = false;
			}
		}
		void UpdateSelection() {
			try {
				SetSelection(Element.SelectionStart, Element.SelectionLength);
			} finally {
				selectionChangePending = false;
			}
		}

		void UpdateCharacterCounterIndent() {
			Control.SetCharacterCounterStartIndent((float)Element.DefaultThemeStyle.ActualCharacterCounterIndent, global::Android.Util.ComplexUnitType.Dip);
			Element.NativeSizeChanged();
		}
		protected override void UpdateAll() {
			base.UpdateAll();
			UpdateBackgroundColor();
			UpdateText();
			UpdateKeyboard();
			UpdateLimitTextByMaxCharacterCount();
			UpdateReadOnly();
			cursorPositionChangePending = Element.IsSet(DevExpress.XamarinForms.Editors.TextEditBase.CursorPositionProperty);
			if(cursorPositionChangePending) {
				UpdateCursorPosition();
			}
			selectionChangePending = Element.IsSet(DevExpress.XamarinForms.Editors.TextEditBase.SelectionStartProperty) || Element.IsSet(DevExpress.XamarinForms.Editors.TextEditBase.SelectionLengthProperty);
			if(selectionChangePending) {
				UpdateSelection();
			}
			UpdateMaxCharacterCount();
			UpdateCharacterCounterIndent();
		}

		protected override void Dispose(bool disposing) {
			if(disposing) {
				Control.SelectionChanged -= OnSelectionChanged;
				Control.OnEditActionListener = null;
				Control.OnTextChangedListener = null;
				Controller.IconClickedHandlerChanged -= IconClickedHandlerChanged;
				Element.SelectionSet -= OnSelectionSet;
			}
			base.Dispose(disposing);
		}

		void OnSelectionSet(object sender, SelectionSetEventArgs e) {
			SetSelection(e.SelectionStart, e.SelectionLength);
		}

		void SetSelection(int start, int length) {
			if(isSelectionSettingFromNative) return;
			int end = length == int.MaxValue ? -1 : start + length;
			if(Control.SelectionStart == start && Control.SelectionEnd == end) {
				if(Element.SelectionOnFocus)
					Control.RequestFocus();
				return;
			}

			if(!Element.IsReadOnly && (!Element.SelectionOnFocus || Control.RequestFocus())) {
				Control.SetSelection(start, end);
			}
		}

		protected virtual void UpdateKeyboard() {
			Control.InputType = Element.Keyboard.ToInputType();
		}
	}
#endif
}
