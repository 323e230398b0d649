/*
 * Declares the managed side of a Java listener with a single callback, onHeaderClicked. Its JNI
 * signature "()V" takes no arguments and returns nothing, and Java reaches managed implementations
 * through the named invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.DataForm {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/ExpanderHeaderClickListener", "", "Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListenerInvoker")]
	public interface IExpanderHeaderClickListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		[Register ("onHeaderClicked", "()V", "GetOnHeaderClickedHandler:Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnHeaderClicked ();

	}

}
