/*
 * Bridges a Java dialog-state listener to a .NET event: the Java peer calls OnDialogStateChanged,
 * which wraps the editor and flag in DialogStateChangedEventArgs and raises Handler with the
 * sender captured at construction. __IsEmpty reports whether no handler is attached.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/DialogStateChangedListenerImplementor")]
	internal sealed partial class IDialogStateChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener {

		/// <summary>
		/// Passed as the sender argument of every Handler call, not the Java-side editor.
		/// </summary>
		object sender;

		public IDialogStateChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DialogStateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<global::DevExpress.Xamarin.Android.Editors.DialogStateChangedEventArgs> Handler;
#pragma warning restore 0649

		public void OnDialogStateChanged (global::DevExpress.Xamarin.Android.Editors.EditBase edit, bool isDialogShown)
		{
			// Copying the delegate first means an unsubscribe between the null check and the call
			// cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::DevExpress.Xamarin.Android.Editors.DialogStateChangedEventArgs (edit, isDialogShown));
		}

		internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
