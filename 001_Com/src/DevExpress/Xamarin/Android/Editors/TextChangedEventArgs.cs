/*
 * Carries an editor and a Java character sequence, both fixed at construction and exposed
 * read-only.
 */
using System;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class TextChangedEventArgs : global::System.EventArgs {
		global::DevExpress.Xamarin.Android.Editors.TextEditBase edit;
		global::Java.Lang.ICharSequence text;

		public TextChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.TextEditBase edit, global::Java.Lang.ICharSequence text)
		{
			this.edit = edit;
			this.text = text;
		}

		public global::DevExpress.Xamarin.Android.Editors.TextEditBase Edit {
			get { return edit; }
		}

		public global::Java.Lang.ICharSequence Text {
			get { return text; }
		}
	}
}
