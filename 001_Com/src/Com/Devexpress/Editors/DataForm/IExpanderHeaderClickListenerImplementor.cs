/*
 * Backs the header-click listener interface with a Java object. When Java calls OnHeaderClicked,
 * the handler is raised with the stored sender and an empty EventArgs. With no handler attached,
 * the click is ignored.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.DataForm {
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/dataForm/ExpanderHeaderClickListenerImplementor")]
	internal sealed partial class IExpanderHeaderClickListenerImplementor : global::Java.Lang.Object, global::Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListener {

		object sender;

		public IExpanderHeaderClickListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/dataForm/ExpanderHeaderClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor on the instance allocated by
			// StartCreateInstance in the base call.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler Handler;
#pragma warning restore 0649

		public void OnHeaderClicked ()
		{
			// Reads the field once, so a handler removed between the null check and the call
			// cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true once no delegate is attached; value itself must not be null.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
