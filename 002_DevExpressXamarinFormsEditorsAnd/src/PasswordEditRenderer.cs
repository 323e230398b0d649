namespace DevExpress.XamarinForms.Editors.Android {
#if !NO_EDITORS
	using System.ComponentModel;
	using global::Android.Content;
	using global::Android.Graphics.Drawables;
	using DevExpress.Xamarin.Android.Core;
	using DevExpress.Xamarin.Android.Editors;
	using DevExpress.XamarinForms.Editors.Themes;
	using global::Xamarin.Forms;

	internal class PasswordEditRenderer : TextEditRendererBase<DevExpress.XamarinForms.Editors.PasswordEdit, DevExpress.Xamarin.Android.Editors.PasswordEdit, IEditController> {
		public PasswordEditRenderer(Context context) : base(context) { }

		protected override DevExpress.Xamarin.Android.Editors.PasswordEdit CreateNativeControl() {
			return new DevExpress.Xamarin.Android.Editors.PasswordEdit(Context);
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "ShowPasswordIcon": case "HidePasswordIcon":
					UpdatePasswordIcon();
					break;
				case "PasswordIconVisibility":
					UpdatePasswordIconVisibility();
					break;
				case "PasswordIconColor":
					UpdatePasswordIconColor();
					break;
				default:
					base.OnElementPropertyChanged(sender, e);
					break;
			}
		}

		protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
			switch(e.IconType) {
				case IconType.ShowPassword:
				case IconType.HidePassword:
					UpdatePasswordIcon();
					break;
				default:
					base.OnIconPropertyChanged(sender, e);
					break;
			}
		}

		protected override void UpdateAll() {
			base.UpdateAll();
			if(Element.ShowPasswordIcon != null)
				Control.PasswordIconVisibility = IconVisibility.Always;
			else
				UpdatePasswordIconVisibility();
			UpdatePasswordIcon();
		}

		protected override void UpdateIconsColors() {
			base.UpdateIconsColors();
			UpdatePasswordIconColor();
		}

		protected override void UpdateDisabledIconsColor() {
			base.UpdateDisabledIconsColor();
			Control.DisabledPasswordIconColor = (int)GetNativeColor(((EditBaseStyle)Element.DefaultThemeStyle).ActualDisabledIconColor, Color.Default);
		}

		void UpdatePasswordIcon() {
			UpdateIconCore(Element.ShowPasswordIcon, Element.HidePasswordIcon, (d1, d2) => {
				if(d1 == null && d2 == null) {
					Control.PasswordVisibilityIcon = null;
					UpdatePasswordIconVisibility();
				} else if(d1 == null) {
					Control.PasswordVisibilityIcon = d2;
					UpdatePasswordIconVisibility();
				} else if(d2 == null) {
					Control.PasswordVisibilityIcon = d1;
					UpdatePasswordIconVisibility();
				} else {
					var drawable = new StateListDrawable();
					drawable.AddState(Constants.CheckedState, d2);
					drawable.AddState(Constants.DefaultState, d1);
					Control.PasswordVisibilityIcon = drawable;
					UpdatePasswordIconVisibility();
				}
			});
		}
		void UpdatePasswordIconVisibility() {
			Control.PasswordIconVisibility = Element.PasswordIconVisibility.ToAndroid();
			Element.NativeSizeChanged();
		}
		void UpdatePasswordIconColor() {
			Control.PasswordIconColor = (int)GetNativeColor(((EditBaseStyle)this.Element.DefaultThemeStyle).ActualIconColor, Element.PasswordIconColor);
		}
	}
#endif
}
