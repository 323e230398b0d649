/*
 * Bridges the Java selected-item callback to the SelectedItemChanged event on ComboBoxEdit. Java
 * calls OnSelectedItemChanged on the implementor, which wraps the editor and the new index in
 * SelectedItemChangedEventArgs and invokes its Handler delegate with the sender given at
 * construction. ComboBoxEdit reuses one implementor while it stays alive, adds and removes
 * delegates on its Handler, and asks __IsEmpty when to take it off the Java control.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class ComboBoxEdit {
		[Register ("com/devexpress/editors/ComboBoxEdit$SelectedItemChangedListener", "", "DevExpress.Xamarin.Android.Editors.ComboBoxEdit/ISelectedItemChangedListenerInvoker")]
		public partial interface ISelectedItemChangedListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The int index arrives straight from Java with no range check, so handlers get
			/// whatever int Java sends.
			/// </summary>
			[Register ("onSelectedItemChanged", "(Lcom/devexpress/editors/ComboBoxEdit;I)V", "GetOnSelectedItemChanged_Lcom_devexpress_editors_ComboBoxEdit_IHandler:DevExpress.Xamarin.Android.Editors.ComboBoxEdit/ISelectedItemChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnSelectedItemChanged (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, int selectedIndex);
		}

		[global::Android.Runtime.Register ("mono/com/devexpress/editors/ComboBoxEdit_SelectedItemChangedListenerImplementor")]
		internal sealed partial class ISelectedItemChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.ISelectedItemChangedListener {

			object sender;

			/// <summary>
			/// The Java object is constructed and its handle adopted before sender is stored;
			/// sender is what every raised event reports as its source.
			/// </summary>
			public ISelectedItemChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/ComboBoxEdit_SelectedItemChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate that combines all subscribed handlers; it is null when none are
			/// left.
			/// </summary>
			public EventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.SelectedItemChangedEventArgs> Handler;
#pragma warning restore 0649

			public void OnSelectedItemChanged (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, int selectedIndex)
			{
				// Copies the delegate first, so a concurrent removal cannot null it between the
				// test and the call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.SelectedItemChangedEventArgs (edit, selectedIndex));
			}

			/// <summary>
			/// Used by the remove path to decide whether the listener should be cleared from the
			/// Java control.
			/// </summary>
			internal static bool __IsEmpty (ISelectedItemChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		public partial class SelectedItemChangedEventArgs : global::System.EventArgs {
			global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit;
			/// <summary>
			/// Holds the index as Java reported it.
			/// </summary>
			int selectedIndex;

			public SelectedItemChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, int selectedIndex)
			{
				this.edit = edit;
				this.selectedIndex = selectedIndex;
			}

			public global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit Edit {
				get { return edit; }
			}

			public int SelectedIndex {
				get { return selectedIndex; }
			}
		}
	}
}
