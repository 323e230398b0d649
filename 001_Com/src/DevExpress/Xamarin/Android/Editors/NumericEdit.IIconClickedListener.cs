/*
 * Lets Java code report three icon clicks of the numeric editor (clear, down and up) to .NET event
 * handlers. The interface mirrors the Java listener type. The implementor is a Java-backed object
 * whose three callbacks each raise the matching EventHandler field, passing the stored sender and
 * EventArgs.Empty. NumericEdit creates one implementor, installs it as its Java listener, and adds
 * or removes delegates on its fields. __IsEmpty tells NumericEdit when all three fields are null,
 * so the listener can be detached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class NumericEdit {
		[Register ("com/devexpress/editors/NumericEdit$IconClickedListener", "", "DevExpress.Xamarin.Android.Editors.NumericEdit/IIconClickedListenerInvoker")]
		public partial interface IIconClickedListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// Each Register entry pairs a Java method name and its JNI signature with the
			/// connector that routes Java calls into the managed method; ()V means no arguments and
			/// a void result.
			/// </summary>
			[Register ("onClearClicked", "()V", "GetOnClearClickedHandler:DevExpress.Xamarin.Android.Editors.NumericEdit/IIconClickedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnClearClicked ();

			[Register ("onDownClicked", "()V", "GetOnDownClickedHandler:DevExpress.Xamarin.Android.Editors.NumericEdit/IIconClickedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnDownClicked ();

			[Register ("onUpClicked", "()V", "GetOnUpClickedHandler:DevExpress.Xamarin.Android.Editors.NumericEdit/IIconClickedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnUpClicked ();
		}

		[global::Android.Runtime.Register ("mono/com/devexpress/editors/NumericEdit_IconClickedListenerImplementor")]
		internal sealed partial class IIconClickedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListener {

			/// <summary>
			/// This object is passed as the sender to every handler; NumericEdit passes itself
			/// here.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer in two steps. StartCreateInstance allocates the Java object
			/// and hands its local reference to this wrapper, then FinishCreateInstance runs the
			/// no-argument Java constructor on that handle.
			/// </summary>
			public IIconClickedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/NumericEdit_IconClickedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			public EventHandler OnClearClickedHandler;
			public EventHandler OnDownClickedHandler;
			public EventHandler OnUpClickedHandler;
#pragma warning restore 0649

			public void OnClearClicked ()
			{
				// The field is read once into a local, so a handler removed between the null check
				// and the call cannot cause a null invocation.
				var __h = OnClearClickedHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			public void OnDownClicked ()
			{
				var __h = OnDownClickedHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			public void OnUpClicked ()
			{
				var __h = OnUpClickedHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			internal static bool __IsEmpty (IIconClickedListenerImplementor value)
			{
				// Returns true only when no handler of any of the three kinds remains; a single
				// remaining handler keeps the listener attached.
				return value.OnClearClickedHandler == null && value.OnDownClickedHandler == null && value.OnUpClickedHandler == null;
			}
		}
	}
}
