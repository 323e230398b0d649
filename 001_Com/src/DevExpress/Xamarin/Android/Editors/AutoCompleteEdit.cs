using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/AutoCompleteEdit", DoNotGenerateAcw=true)]
	public partial class AutoCompleteEdit : global::DevExpress.Xamarin.Android.Editors.TextEditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit", typeof (AutoCompleteEdit));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AutoCompleteEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener", "", "DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IQuerySubmittedListenerInvoker")]
		public partial interface IQuerySubmittedListener : IJavaObject, IDisposable, IJavaPeerable {

			[Register ("onQuerySubmitted", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;Ljava/lang/Object;)V", "GetOnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IQuerySubmittedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnQuerySubmitted (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText, global::Java.Lang.Object chosenSuggestion);
		}
	}
}
