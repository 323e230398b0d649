/*
 * Turns Java text-change callbacks into a .NET event: OnTextChanged packs the editor and new text
 * into TextChangedEventArgs and invokes Handler with the stored sender. __IsEmpty checks for a
 * null Handler.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/OnTextChangedListenerImplementor")]
	internal sealed partial class IOnTextChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListener {

		object sender;

		public IOnTextChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/OnTextChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<global::DevExpress.Xamarin.Android.Editors.TextChangedEventArgs> Handler;
#pragma warning restore 0649

		/// <summary>
		/// The text arrives as a Java ICharSequence and is handed to the event args unchanged.
		/// </summary>
		public void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.TextEditBase edit, global::Java.Lang.ICharSequence text)
		{
			// The local copy keeps a handler removed on another thread from turning into a null
			// call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::DevExpress.Xamarin.Android.Editors.TextChangedEventArgs (edit, text));
		}

		internal static bool __IsEmpty (IOnTextChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
