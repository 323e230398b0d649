using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// <para>An enumeration whose members specify supported border modes.</para>
	/// </summary>
	public enum BorderMode {

		/// <summary>
		/// Values 0 and 1 mirror the EditBase border-mode constants.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/EditBase.BORDER_MODE_OUTLINED")]
		Outlined = 0,
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/EditBase.BORDER_MODE_FILLED")]
		Filled = 1,
	}
}
