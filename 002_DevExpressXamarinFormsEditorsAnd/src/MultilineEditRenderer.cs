namespace DevExpress.XamarinForms.Editors.Android {
#if !NO_EDITORS
	using System.ComponentModel;
	using DevExpress.XamarinForms.Core.Native;
	using DevExpress.Xamarin.Android.Editors;
	using global::Xamarin.Forms.Platform.Android;

	internal class MultilineEditRenderer : TextEditRendererBase<DevExpress.XamarinForms.Editors.MultilineEdit, DevExpress.Xamarin.Android.Editors.MultilineEdit, IEditController> {
		public MultilineEditRenderer(global::Android.Content.Context context) : base(context) {}

		protected override DevExpress.Xamarin.Android.Editors.MultilineEdit CreateNativeControl() {
			return new DevExpress.Xamarin.Android.Editors.MultilineEdit(Context);
		}

		protected override global::Android.Views.InputMethods.ImeAction DefaultImeOptions {
			get {
				if((Control.InputType & global::Android.Text.InputTypes.MaskClass) != global::Android.Text.InputTypes.ClassText)
					return global::Android.Views.InputMethods.ImeAction.Done;
				else
					return global::Android.Views.InputMethods.ImeAction.None;
			}
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "MinLineCount":
					UpdateMinLineCount();
					break;
				case "MaxLineCount":
					UpdateMaxLineCount();
					break;
				default:
					base.OnElementPropertyChanged(sender, e);
					break;
			}
		}

		protected override void UpdateAll() {
			base.UpdateAll();
			UpdateMinLineCount();
			UpdateMaxLineCount();
		}

		protected override void UpdateHorizontalTextAlignment() {
			Control.TextGravity = AlignmentHelper.ToDroidTextGravity(Element.TextHorizontalAlignment, global::Android.Views.GravityFlags.Top);
		}
		void UpdateMinLineCount() {
			Control.MinLineCount = Element.MinLineCount;
		}
		void UpdateMaxLineCount() {
			Control.MaxLineCount = Element.MaxLineCount;
		}

		protected override void UpdateKeyboard() {
			Control.InputType = Element.Keyboard.ToInputType() | global::Android.Text.InputTypes.TextFlagMultiLine | global::Android.Text.InputTypes.TextFlagImeMultiLine;
			UpdateReturnType();
		}
	}
#endif
}
