using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	///  An enumeration whose members specify supported corner modes.
	/// </summary>
	public enum CornerMode {

		/// <summary>
		/// Values 0 and 1 mirror the EditBase corner-mode constants.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/EditBase.CORNER_MODE_ROUND")]
		Round = 0,
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/EditBase.CORNER_MODE_CUT")]
		Cut = 1,
	}
}
