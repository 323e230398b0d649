namespace DevExpress.XamarinForms.Editors.Android {
#if !NO_EDITORS
	using System;
	using global::Android.Views;
	using DevExpress.Xamarin.Android.Editors;

	internal class IconClickedListener : OnClickHandledListener {
		Action action;
		Func<bool> handled;

		public IconClickedListener(Action action) {
			this.action = action;
		}

		public IconClickedListener(Func<bool> handled) {
			this.handled = handled;
		}

		public override bool OnHandledClick(View v) {
			if(handled != null)
				return handled();

			action?.Invoke();
			return false;
		}
	}
#endif
}
