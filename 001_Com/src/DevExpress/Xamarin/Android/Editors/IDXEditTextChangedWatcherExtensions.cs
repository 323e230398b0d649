/*
 * Lets callers pass a .NET string to the watcher's text-change methods by wrapping it in a Java
 * string for one call, then disposing the wrapper.
 */
namespace DevExpress.Xamarin.Android.Editors
{
	using System;

	public static class IDXEditTextChangedWatcherExtensions {
		public static void BeforeTextChanged (this IDXEditTextChangedWatcher self, string s, int start, int count, int after)
		{
			// A null string stays null, so no wrapper is created or disposed.
			var  b = s == null ? null: new Java.Lang.String (s);
			self.BeforeTextChanged (b, start, count, after);
			b?.Dispose ();
		}

		public static void DoOnTextChanged (this IDXEditTextChangedWatcher self, string s, int start, int before, int count)
		{
			var  b = s == null ? null: new Java.Lang.String (s);
			self.DoOnTextChanged (b, start, before, count);
			b?.Dispose ();
		}
	}
}
