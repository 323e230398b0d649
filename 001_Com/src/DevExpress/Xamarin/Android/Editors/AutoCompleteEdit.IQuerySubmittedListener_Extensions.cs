/*
 * Wraps a managed query string in a temporary Java string, forwards it to the listener's own
 * overload, then disposes that wrapper.
 */
using System;

namespace DevExpress.Xamarin.Android.Editors {
	public static class AutoCompleteEditIQuerySubmittedListenerExtensions {
		public static void OnQuerySubmitted (this AutoCompleteEdit.IQuerySubmittedListener self, AutoCompleteEdit edit, string queryText, Java.Lang.Object chosenSuggestion)
		{
			var jqueryText = queryText == null ? null : new Java.Lang.String (queryText);
			self.OnQuerySubmitted (edit, jqueryText, chosenSuggestion);
			jqueryText?.Dispose ();
		}
	}
}
