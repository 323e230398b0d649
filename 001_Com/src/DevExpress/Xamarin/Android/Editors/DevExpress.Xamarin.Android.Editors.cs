/*
 * Gives IDateTimeFormatter extension methods that return plain strings, each forwarding its
 * arguments to the matching Formatted method and converting that result with ToString.
 */
namespace DevExpress.Xamarin.Android.Editors {
	public static class IDateTimeFormatterExtensions {
		public static string FormatDate (this IDateTimeFormatter self, Java.Util.Date value, int year, int month, int dayOfMonth, int hour, int minute, int second)
		{
			var r = self.FormatDateFormatted (value, year, month, dayOfMonth, hour, minute, second);
			// If the formatted result is null, this returns null instead of throwing.
			return r?.ToString ();
		}

		public static string FormatTime (this IDateTimeFormatter self, Java.Util.Date value)
		{
			var r = self.FormatTimeFormatted (value);
			return r?.ToString ();
		}
	}
}
