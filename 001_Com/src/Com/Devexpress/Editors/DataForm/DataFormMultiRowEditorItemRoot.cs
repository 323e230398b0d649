/*
 * Lets managed code create the Java root of a multi-row editor item from a source editor item and
 * a row span, then read or set its layout offset and get its nodes. Every member forwards through
 * the static _members table to a Java method named by a "name.signature" string, called
 * non-virtually. Nodes yields wrappers of the node type, whose own constructor takes a root.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/DataFormMultiRowEditorItemRoot", DoNotGenerateAcw=true)]
	public sealed class DataFormMultiRowEditorItemRoot : global::Com.Devexpress.Editors.DataForm.DataFormEditorItem {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built from the Java class name and this managed type; the constructor and properties
		/// resolve their Java methods against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/DataFormMultiRowEditorItemRoot", typeof (DataFormMultiRowEditorItemRoot));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal DataFormMultiRowEditorItemRoot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

[Register (".ctor", "(Lcom/devexpress/editors/dataForm/DataFormEditorItem;I)V", "")]
		public unsafe DataFormMultiRowEditorItemRoot (global::Com.Devexpress.Editors.DataForm.DataFormEditorItem source, int rowSpan) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null source becomes IntPtr.Zero; rowSpan is passed unchanged, so 3 arrives as
				// Java int 3 with no range check here.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (rowSpan);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/dataForm/DataFormEditorItem;I)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance so the Java object maps to this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/dataForm/DataFormEditorItem;I)V", this, __args);
			} finally {
				// Keeps source alive until the Java constructor has used its handle.
				GC.KeepAlive (source);
			}
		}

		public unsafe int LayoutOffset {
			[Register ("getLayoutOffset", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLayoutOffset.()I", this, null);
				return __ret;
			}
			[Register ("setLayoutOffset", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The int is passed to Java unchanged; any validation belongs to the Java setter.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLayoutOffset.(I)V", this, __args);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.DataFormMultiRowEditorItemNode> Nodes {
			[Register ("getNodes", "()Ljava/util/ArrayList;", "")]
			get {
				// Each get calls Java again, and FromJniHandle takes over the returned local
				// reference, wrapping the ArrayList as a list of node wrappers; a zero handle
				// yields null.
				return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.DataForm.DataFormMultiRowEditorItemNode>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNodes.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
