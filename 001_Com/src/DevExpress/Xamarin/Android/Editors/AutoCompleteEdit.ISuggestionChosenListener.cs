/*
 * Declares the Java suggestion-chosen listener contract, plus a Java-backed implementor that turns
 * each onSuggestionChosen call into a .NET event. The implementor keeps the sender it was built
 * with. When Java reports a choice, it wraps the editor and the selected item in
 * SuggestionChosenEventArgs before invoking its Handler. __IsEmpty reports whether any handler
 * remains, so the editor can drop the Java listener once none do.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class AutoCompleteEdit {
		[Register ("com/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener", "", "DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/ISuggestionChosenListenerInvoker")]
		public partial interface ISuggestionChosenListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The name and JNI signature bind this method to the Java one, which takes an editor
			/// and an Object and returns void. The third string names the handler lookup the
			/// runtime uses when Java calls a managed implementation.
			/// </summary>
			[Register ("onSuggestionChosen", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/Object;)V", "GetOnSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/ISuggestionChosenListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnSuggestionChosen (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object selectedItem);
		}

		[global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_SuggestionChosenListenerImplementor")]
		internal sealed partial class ISuggestionChosenListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener {

			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java peer, and the base takes over its local
			/// reference. FinishCreateInstance then runs the Java constructor, and only after that
			/// is the sender stored.
			/// </summary>
			public ISuggestionChosenListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_SuggestionChosenListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Filled and emptied by the editor's SuggestionChosen accessors; while it is null,
			/// Java callbacks reach no handler.
			/// </summary>
			public EventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.SuggestionChosenEventArgs> Handler;
#pragma warning restore 0649

			public void OnSuggestionChosen (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object selectedItem)
			{
				// The local copy keeps the delegate from turning null between the test and the
				// call. With no handlers, the Java callback is silently ignored.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.SuggestionChosenEventArgs (edit, selectedItem));
			}

			/// <summary>
			/// Called by the editor after each handler removal to see whether the Java listener can
			/// be cleared.
			/// </summary>
			internal static bool __IsEmpty (ISuggestionChosenListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		public partial class SuggestionChosenEventArgs : global::System.EventArgs {
			/// <summary>
			/// Set once in the constructor; the properties below return the Java references exactly
			/// as they were passed, with no conversion.
			/// </summary>
			global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit;
			global::Java.Lang.Object selectedItem;

			public SuggestionChosenEventArgs (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object selectedItem)
			{
				this.edit = edit;
				this.selectedItem = selectedItem;
			}

			public global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit Edit {
				get { return edit; }
			}

			public global::Java.Lang.Object SelectedItem {
				get { return selectedItem; }
			}
		}
	}
}
