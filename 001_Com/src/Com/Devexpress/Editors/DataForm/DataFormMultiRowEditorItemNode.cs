/*
 * Lets managed code create a Java multi-row editor item node and read or write its state through a
 * wrapper. Every member forwards through the static _members table to a Java method named by a
 * "name.signature" string. The constructor passes a root's Java handle to the Java constructor,
 * and Root reads that link back. Calls are non-virtual, so each one reaches the exact Java method
 * declared for this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/DataFormMultiRowEditorItemNode", DoNotGenerateAcw=true)]
	public sealed class DataFormMultiRowEditorItemNode : global::Com.Devexpress.Editors.DataForm.DataFormEditorItem {
		/// <summary>
		/// Returns the JNI class handle held by _members; `new` hides the base class's class_ref so
		/// this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built from the Java class name and this managed type; the method lookups below resolve
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/DataFormMultiRowEditorItemNode", typeof (DataFormMultiRowEditorItemNode));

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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		internal DataFormMultiRowEditorItemNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

[Register (".ctor", "(Lcom/devexpress/editors/dataForm/DataFormMultiRowEditorItemRoot;)V", "")]
		public unsafe DataFormMultiRowEditorItemNode (global::Com.Devexpress.Editors.DataForm.DataFormMultiRowEditorItemRoot root) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null root is sent as IntPtr.Zero, a Java null; any rejection of it happens on
				// the Java side.
				__args [0] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// StartCreateInstance allocates the Java object, and SetHandle binds it before
				// FinishCreateInstance runs the constructor, so the new Java object maps to this
				// wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/dataForm/DataFormMultiRowEditorItemRoot;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/dataForm/DataFormMultiRowEditorItemRoot;)V", this, __args);
			} finally {
				// Keeps root from being collected before the Java call has used its handle.
				GC.KeepAlive (root);
			}
		}

		public unsafe bool BreakSeparator {
			[Register ("getBreakSeparator", "()Z", "")]
			get {
				// The getter takes no arguments, so null is passed; the Z return maps to bool.
				bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getBreakSeparator.()Z", this, null);
				return __ret;
			}
			[Register ("setBreakSeparator", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBreakSeparator.(Z)V", this, __args);
			}
		}

		public unsafe global::Com.Devexpress.Editors.DataForm.DataFormMultiRowEditorItemRoot Root {
			[Register ("getRoot", "()Lcom/devexpress/editors/dataForm/DataFormMultiRowEditorItemRoot;", "")]
			get {
				// GetObject takes over the returned local reference and yields a wrapper of the
				// root type, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.DataFormMultiRowEditorItemRoot> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRoot.()Lcom/devexpress/editors/dataForm/DataFormMultiRowEditorItemRoot;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
