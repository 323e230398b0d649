/*
 * Acts as the managed base for a Java editor-item listener. The no-argument constructor creates
 * the Java peer, and Java later calls onFocusChanged and onValueChanged through the connectors
 * named in their Register attributes, reaching the subclass overrides. Both callbacks are
 * abstract, so every concrete subclass must implement both.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener", DoNotGenerateAcw=true)]
	public abstract partial class DXDataFormEditorItemListener : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table keyed by the Java class path; it resolves the class handle and the
		/// constructor signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener", typeof (DXDataFormEditorItemListener));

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

		/// <summary>
		/// Wraps an existing Java listener instance without creating a new one.
		/// </summary>
		protected DXDataFormEditorItemListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Called with the view whose focus changed and its new focus state.
		/// </summary>
		[Register ("onFocusChanged", "(Landroid/view/View;Z)V", "GetOnFocusChanged_Landroid_view_View_ZHandler")]
		public abstract void OnFocusChanged (global::Android.Views.View view, bool isFocused);

		/// <summary>
		/// Called with the view and its new value as a Java object; the value may be null.
		/// </summary>
		[Register ("onValueChanged", "(Landroid/view/View;Ljava/lang/Object;)V", "GetOnValueChanged_Landroid_view_View_Ljava_lang_Object_Handler")]
		public abstract void OnValueChanged (global::Android.Views.View view, global::Java.Lang.Object value);

		/// <summary>
		/// Creates the Java peer for a managed subclass instance so Java can call back into it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DXDataFormEditorItemListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java side created this wrapper, so no second
			// instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that for a subclass the Java object created is that
			// subclass's Java counterpart, which forwards the callbacks to the overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
