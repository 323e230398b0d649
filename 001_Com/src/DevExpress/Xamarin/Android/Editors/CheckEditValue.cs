/*
 * Maps the three check states to int fields of the Java CheckEdit class.
 */
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// <para>An enumeration whose values specify possible CheckEdit values.</para>
	/// </summary>
	public enum CheckEditValue {

		/// <summary>
		/// The values are not sequential: Checked is 1, Unchecked is -1 and Indeterminate is 0, so
		/// default(CheckEditValue) is Indeterminate.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/CheckEdit.VALUE_CHECKED")]
		Checked = 1,
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/CheckEdit.VALUE_UNCHECKED")]
		Unchecked = -1,
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/CheckEdit.VALUE_INDETERMINATE")]
		Indeterminate = 0,
	}
}
