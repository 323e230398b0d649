using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// <para>Defines possible reasons which can cause a text changed event in the <c> AutoCompleteEdit.TextChangeReason </c> .</para>
	/// </summary>
	public enum AutoCompleteTextChangeReason {

		/// <summary>
		/// Each member is tied to a Java int constant through JniField. The numeric values here
		/// must equal those constants.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/AutoCompleteEdit.TEXT_CHANGE_REASON_USER_INPUT")]
		UserInput = 0,
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/AutoCompleteEdit.TEXT_CHANGE_REASON_SUGGESTION_CHOSEN")]
		SuggestionChosen = 1,
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/AutoCompleteEdit.TEXT_CHANGE_REASON_PROGRAMMATIC_CHANGE")]
		ProgrammaticChange = 2,
	}
}
