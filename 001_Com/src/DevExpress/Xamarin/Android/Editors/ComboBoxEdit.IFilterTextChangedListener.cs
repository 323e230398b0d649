/*
 * Connects a Java filter-text callback to a managed .NET event. The interface mirrors the Java
 * callback. The implementor is a Java-visible object whose OnFilterTextChanged packs the editor
 * and the text into FilterTextChangedEventArgs and raises its Handler delegate with the stored
 * sender. ComboBoxEdit creates the implementor when the first handler is added and detaches it
 * once __IsEmpty reports no handlers left.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class ComboBoxEdit {
		[Register ("com/devexpress/editors/ComboBoxEdit$FilterTextChangedListener", "", "DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IFilterTextChangedListenerInvoker")]
		public partial interface IFilterTextChangedListener : IJavaObject, IDisposable, IJavaPeerable {

			[Register ("onFilterTextChanged", "(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/String;)V", "GetOnFilterTextChanged_Lcom_devexpress_editors_ComboBoxEdit_Ljava_lang_String_Handler:DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IFilterTextChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnFilterTextChanged (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, string filterText);
		}

		[global::Android.Runtime.Register ("mono/com/devexpress/editors/ComboBoxEdit_FilterTextChangedListenerImplementor")]
		internal sealed partial class IFilterTextChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFilterTextChangedListener {

			object sender;

			/// <summary>
			/// Creates the Java half of the object first, then records sender. Handlers see sender
			/// as their first argument, while the editor that Java passes goes into the event args.
			/// </summary>
			public IFilterTextChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/ComboBoxEdit_FilterTextChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			public EventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.FilterTextChangedEventArgs> Handler;
#pragma warning restore 0649

			public void OnFilterTextChanged (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, string filterText)
			{
				// Reading Handler into a local once means a handler removed between the null check
				// and the call cannot cause a NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.FilterTextChangedEventArgs (edit, filterText));
			}

			/// <summary>
			/// Returns true once every handler has been removed, which is the signal to detach this
			/// listener from the Java control.
			/// </summary>
			internal static bool __IsEmpty (IFilterTextChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		public partial class FilterTextChangedEventArgs : global::System.EventArgs {
			global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit;
			string filterText;

			/// <summary>
			/// Stores the two values exactly as received; either may be null if Java passed null.
			/// </summary>
			public FilterTextChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit edit, string filterText)
			{
				this.edit = edit;
				this.filterText = filterText;
			}

			public global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit Edit {
				get { return edit; }
			}

			public string FilterText {
				get { return filterText; }
			}
		}
	}
}
