/*
 * Names four checkbox placements, each tied by IntDefinition to a static int field of the Java
 * CheckEdit class. The values run from 0 to 3 in declaration order.
 */
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// <para>Defines possible checkbox positions.</para>
	/// </summary>
	public enum CheckBoxPosition {

		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/CheckEdit.CHECKBOX_POSITION_START")]
		Start = 0,
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/CheckEdit.CHECKBOX_POSITION_END")]
		End = 1,
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/CheckEdit.CHECKBOX_POSITION_TOP")]
		Top = 2,
		[global::Android.Runtime.IntDefinition (null, JniField = "com/devexpress/editors/CheckEdit.CHECKBOX_POSITION_BOTTOM")]
		Bottom = 3,
	}
}
