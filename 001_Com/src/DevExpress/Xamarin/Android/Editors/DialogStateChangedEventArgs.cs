/*
 * Carries which editor raised a dialog-state change and whether its dialog is now shown; both
 * values are fixed at construction and exposed read-only.
 */
using System;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class DialogStateChangedEventArgs : global::System.EventArgs {
		bool isDialogShown;
		global::DevExpress.Xamarin.Android.Editors.EditBase edit;

		public DialogStateChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.EditBase edit, bool isDialogShown)
		{
			this.edit = edit;
			this.isDialogShown = isDialogShown;
		}

		public global::DevExpress.Xamarin.Android.Editors.EditBase Edit {
			get { return edit; }
		}

		public bool IsDialogShown {
			get { return isDialogShown; }
		}
	}
}
