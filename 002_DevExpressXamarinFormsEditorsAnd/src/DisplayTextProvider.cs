namespace DevExpress.XamarinForms.Editors.Android {
#if !NO_EDITORS
	using DevExpress.Xamarin.Android.Editors;

	public class DisplayTextProvider : Xamarin.Android.Editors.DisplayTextProvider {
		public override string FormattedText {
			get {
				var originalText = Text;
				var displayFormat = DisplayFormat;
				if(string.IsNullOrEmpty(originalText) || string.IsNullOrEmpty(displayFormat))
					return originalText;
				return XamarinForms.Core.Utils.DisplayTextHelper.Instance.GetDisplayText(DisplayFormat, originalText);
			}
		}
	}
#endif
}
