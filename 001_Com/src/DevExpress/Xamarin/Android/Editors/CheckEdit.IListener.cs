/*
 * Declares the managed side of a Java callback with one method. The Java control calls it with
 * itself and its new state, and that state's Java int arrives here as a CheckEditValue enum.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class CheckEdit {
		[Register ("com/devexpress/editors/CheckEdit$Listener", "", "DevExpress.Xamarin.Android.Editors.CheckEdit/IListenerInvoker")]
		public partial interface IListener : IJavaObject, IDisposable, IJavaPeerable {

			[Register ("onValueChanged", "(Lcom/devexpress/editors/CheckEdit;I)V", "GetOnValueChanged_Lcom_devexpress_editors_CheckEdit_IHandler:DevExpress.Xamarin.Android.Editors.CheckEdit/IListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnValueChanged (global::DevExpress.Xamarin.Android.Editors.CheckEdit edit, [global::Android.Runtime.GeneratedEnum] global::DevExpress.Xamarin.Android.Editors.CheckEditValue newValue);
		}
	}
}
