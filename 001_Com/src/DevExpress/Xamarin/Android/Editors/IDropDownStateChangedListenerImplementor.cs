/*
 * Lets Java code that reports drop-down opening and closing raise a .NET event: each
 * OnDropDownStateChanged call becomes a DropDownStateChangedEventArgs sent to Handler, with the
 * sender given to the constructor. __IsEmpty tells whether Handler is null.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/DropDownStateChangedListenerImplementor")]
	internal sealed partial class IDropDownStateChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener {

		/// <summary>
		/// Reported as the event sender in place of the editor object.
		/// </summary>
		object sender;

		public IDropDownStateChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DropDownStateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<global::DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs> Handler;
#pragma warning restore 0649

		public void OnDropDownStateChanged (global::DevExpress.Xamarin.Android.Editors.EditBase edit, bool isDropDownOpened)
		{
			// Reading Handler once into a local keeps the check and the invocation on the same
			// delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs (edit, isDropDownOpened));
		}

		internal static bool __IsEmpty (IDropDownStateChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
