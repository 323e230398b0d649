/*
 * Carries which editor raised a drop-down state change and whether its drop-down is now open; both
 * values are set once in the constructor and only read afterwards.
 */
using System;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class DropDownStateChangedEventArgs : global::System.EventArgs {
		global::DevExpress.Xamarin.Android.Editors.EditBase edit;
		bool isDropDownOpened;

		public DropDownStateChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.EditBase edit, bool isDropDownOpened)
		{
			this.edit = edit;
			this.isDropDownOpened = isDropDownOpened;
		}

		public global::DevExpress.Xamarin.Android.Editors.EditBase Edit {
			get { return edit; }
		}

		public bool IsDropDownOpened {
			get { return isDropDownOpened; }
		}
	}
}
