namespace DevExpress.XamarinForms.Editors.Android {
#if !NO_EDITORS
	using System;
	using Com.Devexpress.Editors.Layout;

	internal class BoxModeChangedListener : OnBoxMarginChangedListener {
		System.WeakReference<EditBase> weakEditor;
		System.WeakReference<global::Android.Content.Context> weakContext;
		public BoxModeChangedListener(System.WeakReference<EditBase> editor, System.WeakReference<global::Android.Content.Context> context) {
			this.weakEditor = editor;
			this.weakContext = context;
		}
		public override void OnChange(global::Android.Graphics.Rect margin) {
			EditBase editor;
			global::Android.Content.Context context;
			if(weakEditor.TryGetTarget(out editor) && weakContext.TryGetTarget(out context)) {
				var resources = context.Resources;
				float density = resources.DisplayMetrics.Density;
				editor.BoxMargin = new global::Xamarin.Forms.Thickness(margin.Left / density + 0.5f, margin.Top / density + 0.5f, margin.Right / density + 0.5f, margin.Bottom / density + 0.5f);
			}
		}
	}
#endif
}
