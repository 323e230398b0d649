/*
 * Forwards Java selection-change callbacks to a .NET event: OnSelectionChanged wraps the start and
 * end positions in SelectionChangedEventArgs and raises Handler with the stored sender. __IsEmpty
 * reports a null Handler.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/SelectionChangedListenerImplementor")]
	internal sealed partial class ISelectionChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListener {

		object sender;

		public ISelectionChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/SelectionChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<global::DevExpress.Xamarin.Android.Editors.SelectionChangedEventArgs> Handler;
#pragma warning restore 0649

		/// <summary>
		/// Both positions are passed through as given, with no ordering or range check.
		/// </summary>
		public void OnSelectionChanged (int selStart, int selEnd)
		{
			// One read of Handler so the null check and the call use the same delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::DevExpress.Xamarin.Android.Editors.SelectionChangedEventArgs (selStart, selEnd));
		}

		internal static bool __IsEmpty (ISelectionChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
