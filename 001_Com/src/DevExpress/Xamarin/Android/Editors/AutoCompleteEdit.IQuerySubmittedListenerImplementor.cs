/*
 * Forwards Java query-submitted callbacks to a .NET event. The implementor is a Java-backed
 * listener object. When Java calls OnQuerySubmitted, it packs the editor, the query text and the
 * chosen suggestion into QuerySubmittedEventArgs and invokes its Handler delegate with the sender
 * it was built with. __IsEmpty lets the owning editor tell when the last handler is gone.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class AutoCompleteEdit {
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_QuerySubmittedListenerImplementor")]
		internal sealed partial class IQuerySubmittedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener {

			/// <summary>
			/// Reported as the sender to handlers; the edit argument from Java travels separately
			/// inside the event args.
			/// </summary>
			object sender;

			public IQuerySubmittedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_QuerySubmittedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor on the instance started above, after the
				// base constructor has taken over its handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// The editor's QuerySubmitted accessors add and remove delegates on this field.
			/// </summary>
			public EventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs> Handler;
#pragma warning restore 0649

			public void OnQuerySubmitted (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText, global::Java.Lang.Object chosenSuggestion)
			{
				// Copied to a local so that a handler removed between the check and the call
				// cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs (edit, queryText, chosenSuggestion));
			}

			/// <summary>
			/// True when no handlers remain; the editor's remove accessor uses this to decide when
			/// to detach the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IQuerySubmittedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		public partial class QuerySubmittedEventArgs : global::System.EventArgs {
			global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit;
			global::Java.Lang.ICharSequence queryText;
			global::Java.Lang.Object chosenSuggestion;

			public QuerySubmittedEventArgs (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText, global::Java.Lang.Object chosenSuggestion)
			{
				this.edit = edit;
				this.queryText = queryText;
				this.chosenSuggestion = chosenSuggestion;
			}

			public global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit Edit {
				get { return edit; }
			}

			public global::Java.Lang.ICharSequence QueryText {
				get { return queryText; }
			}

			public global::Java.Lang.Object ChosenSuggestion {
				get { return chosenSuggestion; }
			}
		}
	}
}
