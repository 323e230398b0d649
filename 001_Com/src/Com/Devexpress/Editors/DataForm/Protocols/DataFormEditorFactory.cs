/*
 * Lets C# code take part in an abstract Java factory whose create method builds a data-form editor
 * item for a context, editor kind, group id and editor id. When Java calls create on a managed
 * subclass, the runtime obtains a native callback through the handler named in Register; that
 * callback unwraps the arguments, calls the C# override and returns a JNI handle. In the other
 * direction, DataFormEditorFactoryInvoker wraps a Java-only instance so that C# calls to Create
 * reach the Java implementation. Both types resolve their JNI calls through their own static
 * _members tables.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorFactory", DoNotGenerateAcw=true)]
	public abstract class DataFormEditorFactory : global::Java.Lang.Object {


		/// <summary>
		/// The third Register argument names the static method that supplies the native callback
		/// Java uses to reach a C# override.
		/// </summary>
		[Register ("create", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/EditorType;II)Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;", "GetCreate_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_IIHandler")]
		public abstract global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem? Create (global::Android.Content.Context? context, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? kind, int groupId, int editorId);

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DataFormEditorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe DataFormEditorFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this constructor is only
			// attaching the managed peer, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() makes the Java object match the concrete subclass, so Java calls
			// to create dispatch back to its override. SetHandle has to come between the start and
			// finish steps so that the finish step sees a bound peer.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate that is built on first request and then reused for every
		/// registration.
		/// </summary>
		static Delegate cb_create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_II;
#pragma warning restore 0169

		static Delegate GetCreate_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_IIHandler ()
		{
			if (cb_create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_II == null)
				cb_create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_Create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_II);
			return cb_create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_II;
		}

		/// <summary>
		/// Native entry point for Java calls to create. The arguments belong to the Java caller, so
		/// they are wrapped with DoNotTransfer and never released here.
		/// </summary>
		static IntPtr n_Create_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_II (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_kind, int groupId, int editorId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var kind = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (native_kind, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a new local reference, which JNI hands back to
			// Java as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (context, kind, groupId, editorId));
			return __ret;
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormEditorFactory", typeof (DataFormEditorFactory));
	}

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorFactory", DoNotGenerateAcw=true)]
	internal class DataFormEditorFactoryInvoker : DataFormEditorFactory {
		public DataFormEditorFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("create", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/EditorType;II)Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;", "GetCreate_Landroid_content_Context_Lcom_devexpress_editors_dataForm_protocols_EditorType_IIHandler")]
		public override unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem? Create (global::Android.Content.Context? context, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? kind, int groupId, int editorId)
		{
			const string __id = "create.(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/EditorType;II)Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((kind == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kind).Handle);
				__args [2] = new JniArgumentValue (groupId);
				__args [3] = new JniArgumentValue (editorId);
				// The call is dispatched virtually on the Java object, so whichever concrete Java
				// subclass backs this wrapper supplies the result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers reachable until the Java call returns, so their Java
				// references stay valid while Java is using them.
				GC.KeepAlive (context);
				GC.KeepAlive (kind);
			}
		}

		/// <summary>
		/// This separate table is tied to the invoker type, so ThresholdType reports the invoker
		/// rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormEditorFactory", typeof (DataFormEditorFactoryInvoker));
	}
}
