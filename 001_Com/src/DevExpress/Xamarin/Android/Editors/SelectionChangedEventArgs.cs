/*
 * Carries a selection range as two ints fixed at construction and exposed read-only; there is no
 * check that start precedes end.
 */
using System;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class SelectionChangedEventArgs : global::System.EventArgs {
		int selStart;
		int selEnd;

		public SelectionChangedEventArgs (int selStart, int selEnd)
		{
			this.selStart = selStart;
			this.selEnd = selEnd;
		}

		public int SelStart {
			get { return selStart; }
		}

		public int SelEnd {
			get { return selEnd; }
		}
	}
}
