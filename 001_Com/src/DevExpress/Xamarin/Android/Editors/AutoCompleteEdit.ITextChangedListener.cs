/*
 * Declares the Java text-changed listener contract for the editor, plus a Java-backed implementor
 * that relays each onTextChanged call to a .NET EventHandler. Java passes the editor, the new text
 * as a CharSequence and an int reason, which this binding exposes as AutoCompleteTextChangeReason.
 * The implementor bundles all three into TextChangedEventArgs and invokes Handler with its stored
 * sender. The editor adds and removes handlers, and it uses __IsEmpty to decide when to detach the
 * listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class AutoCompleteEdit {
		[Register ("com/devexpress/editors/AutoCompleteEdit$TextChangedListener", "", "DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/ITextChangedListenerInvoker")]
		public partial interface ITextChangedListener : IJavaObject, IDisposable, IJavaPeerable {

			[Register ("onTextChanged", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;I)V", "GetOnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_IHandler:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/ITextChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence text, [global::Android.Runtime.GeneratedEnum] global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason);
		}

		[global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_TextChangedListenerImplementor")]
		internal sealed partial class ITextChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener {

			object sender;

			/// <summary>
			/// The Java peer is started, its local reference is handed to the base, and its
			/// constructor is finished before sender is stored. Handler stays null until the editor
			/// adds one.
			/// </summary>
			public ITextChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_TextChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			public EventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.TextChangedEventArgs> Handler;
#pragma warning restore 0649

			/// <summary>
			/// Each call builds fresh event args, so handlers never share state between calls.
			/// </summary>
			public void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence text, global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason)
			{
				// The local copy guards against a concurrent removal nulling Handler after the
				// check; without handlers the call does nothing.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.TextChangedEventArgs (edit, text, reason));
			}

			/// <summary>
			/// Used by the editor's TextChanged remove accessor after each removal; a true result
			/// makes it set the Java listener to null.
			/// </summary>
			internal static bool __IsEmpty (ITextChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		public partial class TextChangedEventArgs : global::System.EventArgs {
			global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit;
			global::Java.Lang.ICharSequence text;
			/// <summary>
			/// Holds the enum value as received from Java.
			/// </summary>
			global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason;

			public TextChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence text, global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason)
			{
				this.edit = edit;
				this.text = text;
				this.reason = reason;
			}

			public global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit Edit {
				get { return edit; }
			}

			public global::Java.Lang.ICharSequence Text {
				get { return text; }
			}

			public global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason Reason {
				get { return reason; }
			}
		}
	}
}
